/*
 * Basic monster AI that does nothing while dead, without an animator or not under control. Outside
 * animator transitions it patrols near its birth point when idle with no enemy. It then attacks
 * its top enmity target when the base checks allow.
 */
using UnityEngine;

public class NormalMonster : BaseMonsterAI {

	// Update is called once per frame
	public override void Update ()
	{
		if (viewProp.Controller.isRealyDead || null == viewProp.SelfAnimator)
			return;
		if (viewProp.UnderControl == false) {
			return;
		}
		base.Update ();
		// Decisions wait until the animator transition ends, so a state change isn't started
		// mid-blend.
		if (viewProp.SelfAnimator.IsInTransition (0) == false) {//不在过渡中
			//怪物回调
			if (viewProp.Controller.currentState.tagHash == GlobalDataMgr.hashTagPrepare//停滞
				&& viewProp.enmityPart.HasTarget () == false//没目标
				&& CanPatrol () == true) {//继续移动

				vec3_PatrolTargetPos = CommonTool.GetPatrolTargetPos (vec3_BirthPoint, f_PatrolRange);
				(viewProp.Controller as MonsterController).MoveTo (vec3_PatrolTargetPos);
			}
			if (NeedCheckForAttack () && CanAttack ()) {
				// The target is refreshed from enmity right before FireCheck.
				viewProp.Controller.currentTarget = viewProp.enmityPart.GetTargetView ();
				FireCheck ();
			}
		}
	}
}
