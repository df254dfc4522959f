/*
 * Breakable wreck pieces: Interactive_AttackWreck holds the designer-set HP, and the AI copies it
 * into the entity's attribute data on Init. When the entity dies, OnDead plays the first child's
 * animation and destroys the object two seconds later.
 */
using UnityEngine;
using System.Collections;

//碎片
public class Interactive_AttackWreck : Interactive_Base
{
		public int i_HP = 2;// HP
}

public class Interactive_AttackWreckAI : InteractiveAI
{
		Animation animate_Interactive;
		Interactive_AttackWreck interactive;
		int i_HP = 100;

		public override void Start ()
		{
				animate_Interactive = transform.GetChild (0).animation;
		}

		public override void Init (EntityViewProp view)
		{
				base.Init (view);
				interactive = base.GetComponent<Interactive_AttackWreck> ();
				// Starting HP comes from the component, so the field's default of 100 is always
				// replaced.
				i_HP = interactive.i_HP;
				view.ThisUID = interactive.i_ID;
				viewProp.attProp.uid = interactive.i_ID;
				viewProp.attProp.MaxHp = viewProp.attProp.HP = i_HP;
				// OnDead is only reached through this delegate.
				viewProp.delegateOnDead += OnDead;
		}

		public override void Update ()
		{
		}
	
		public override void FixedUpdate ()
		{
	
		}

		public void OnDead ()
		{
				Debug.Log ("Animate_Interactive OnDead Animate_Interactive OnDead ");
				animate_Interactive.Play ();
				StartCoroutine (WaitAndPrint (2.0f));
		}

		IEnumerator WaitAndPrint (float waitTime)
		{
				yield return new WaitForSeconds (waitTime);
				// Waits two seconds so the break animation has time to play before the object is
				// removed.
				Object.DestroyImmediate (gameObject);
		}
}
