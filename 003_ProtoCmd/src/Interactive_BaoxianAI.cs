/*
 * Target object with its own health that stays the player's current target while it exists. Init
 * copies HP from the Interactive_Mine component. OnDamage subtracts from that component, not from
 * attProp. At zero it plays the first child's animation and, two seconds later, removes itself
 * through InteractiveObjectManager and starts the next level wave.
 */
using UnityEngine;
using System.Collections;

internal class Interactive_BaoxianAI : InteractiveAI
{
	Animation animate_Interactive;
	Interactive_Mine interactive;
	EntityViewProp entity;
	bool isDead = false;
	

	public override void Start ()
	{
		animate_Interactive = transform.GetChild (0).animation;
		entity = GetComponent<EntityViewProp> ();
	}
	
	public override void Init (EntityViewProp view)
	{
		base.Init (view);
		interactive = base.GetComponent<Interactive_Mine> ();
		int i_HP = interactive.i_HP;
		// The view UID comes from npc_ID while attProp.uid uses i_ID.
		view.ThisUID = interactive.npc_ID;
		viewProp.attProp.uid = interactive.i_ID;
		viewProp.attProp.MaxHp = viewProp.attProp.HP = i_HP;
	}
	
	public override void OnDamage (int damage)
	{
		interactive.i_HP -= damage;
		// isDead ensures the death animation, the coroutine and the wave advance run once, even if
		// more damage arrives.
		if (interactive.i_HP <= 0 && !isDead) {
			isDead = true;
			entity.BloodText.UpdateBloodProgress (0,0);
			animate_Interactive.Play ();
			StartCoroutine (WaitAndPrint (2.0f));
		}
	}
	
	IEnumerator WaitAndPrint (float waitTime)
	{
		yield return new WaitForSeconds (waitTime);
		// Removal goes by i_ID, which Init stored as attProp.uid.
		InteractiveObjectManager.Instance.DestroyInteractive(interactive.i_ID);
		LevelManager.GetInstance().ShowNextWave();
	}
	
	public override void Update ()
	{
		// Keeps the blood bar full every frame until OnDamage sets it to empty.
		entity.BloodText.UpdateBloodProgress (1,0);
		if (GlobalRuntimeDataMgr.GetInstance ().CurrentTarget == null) {
			GlobalRuntimeDataMgr.GetInstance ().CurrentTarget = entity;
		}
		// Together with the check above, CurrentTarget is forced back to this entity every frame,
		// whatever else set it.
		if (GlobalRuntimeDataMgr.GetInstance ().CurrentTarget != null && GlobalRuntimeDataMgr.GetInstance ().CurrentTarget != entity) {
			GlobalRuntimeDataMgr.GetInstance ().CurrentTarget = entity;
		}
	}
}
