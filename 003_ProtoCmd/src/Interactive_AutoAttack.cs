using UnityEngine;

/// <summary>
/// A trap that stays closed for f_UnTriggerTime seconds, then open for f_TriggerTime seconds,
/// repeating.
/// </summary>
public class Interactive_AutoAttack : Interactive_Base
{
		public int i_DamagePerAtt = 50;  //每次伤害
		public float f_UnTriggerTime = 5;  //不可触发
		public float f_TriggerTime = 5;  //可触发
		float f_CurChangeTime = 0;
		Animation animate_Interactive;

		void Start ()
		{
				animate_Interactive = transform.GetChild (0).animation;
		}

		void Update ()
		{
				f_CurChangeTime += Time.deltaTime;
				if ((f_CurChangeTime > f_UnTriggerTime && !collider.enabled) ||
						(f_CurChangeTime > f_TriggerTime && collider.enabled)) {
						f_CurChangeTime = 0;
						if (collider.enabled) {
								collider.enabled = false;
								// Closing plays the same clip backwards from its end.
								animate_Interactive [animate_Interactive.clip.name].time = animate_Interactive.clip.length;
								animate_Interactive [animate_Interactive.clip.name].speed = -1;
								animate_Interactive.Play ();
						} else {
								collider.enabled = true;
								animate_Interactive [animate_Interactive.clip.name].speed = 1;
								animate_Interactive.Play ();
								// On opening, every Unit-layer collider within the sphere radius
								// takes one hit, and each must carry an EntityViewProp; Player-tagged
								// ones are hit by the trigger enter raised on enabling. While
								// open, only Player-tagged colliders that enter are hurt.
								int Layer = 1 << LayerMask.NameToLayer ("Unit");
								Collider[] BodyCol = Physics.OverlapSphere (transform.position, (collider as SphereCollider).radius, Layer);
								if (BodyCol.Length > 0) {
										for (int i = 0; i<BodyCol.Length; i++) {
												if (BodyCol [i].tag != "Player")
														BodyCol [i].GetComponent<EntityViewProp> ().attProp.ForceApplyDamage (i_DamagePerAtt);
										}
								}
						}
				}
		}

		void OnTriggerEnter (Collider other)
		{
				if (other.tag == "Player") {
						other.GetComponent<EntityViewProp> ().attProp.ForceApplyDamage (i_DamagePerAtt);
				}
		}
}
