/*
 * Monster AI that keeps its distance from its target unless stronger allies are around. Each frame
 * it decides whether to flee: always when it has no skills, and otherwise only when there are no
 * normal or intrepid monsters. Outside animator transitions it patrols when it has no target,
 * backs away when fleeing and attacks when the base checks allow. Enmity it gains is halved while
 * there are no normal monsters.
 */
using UnityEngine;

public class TimidMonster : BaseMonsterAI
{

	public override void Start ()
	{
		base.Start ();
		// Overrides the escape range after base setup: flight starts under 8 units (0.8 times the
		// range) and moves back to 10.
		f_EscapeRange = 10;
	}
	// Update is called once per frame
	public override void Update ()
	{
		if (viewProp.Controller.isRealyDead || null == viewProp.SelfAnimator || viewProp.attProp.IsDead())
			return;
		
		if (viewProp.UnderControl == false) {
			return;
		}
		base.Update ();
		// A monster with skills holds its ground while any normal or intrepid monster exists.
		if (viewProp.skillPart.skillIdList.Count > 0) {
			if (!MonsterManager.Instance.hasIntrepidMonster && !MonsterManager.Instance.hasNormalMonster) {
				escape = true;
			} else {
				escape = false;
			}
		} else
			escape = true;
		if (viewProp.SelfAnimator.IsInTransition (0) == false) {
			//怪物回调
			if (viewProp.enmityPart.HasTarget () == false) {
				if (viewProp.Controller.currentState.tagHash == GlobalDataMgr.hashTagPrepare//停滞
            		&& CanPatrol ()) {//继续移动
					vec3_PatrolTargetPos = CommonTool.GetPatrolTargetPos (vec3_BirthPoint, f_PatrolRange);
					(viewProp.Controller as MonsterController).MoveTo (vec3_PatrolTargetPos);
				}
			} else if (escape) {
				// The target comes from the top enmity entry, which HasTarget confirmed above.
				Transform targetTrans = viewProp.enmityPart.GetTargetView ().selfTransform;
				if (Vector3.Distance(targetTrans.position,selfTransform.position) < f_EscapeRange*0.8f) {//任何AI距离AI单位小于逃避距离的0.8倍时，开始移动，调整至一个正常的追击距离
					EscapeFromTarget (targetTrans, (float)f_EscapeRange);
				}
			}
			if (NeedCheckForAttack () && CanAttack ()) {
				viewProp.Controller.currentTarget = viewProp.enmityPart.GetTargetView ();
				FireCheck ();
			}
		}
	}
	
	public override void UpdateEnmity (EntityViewProp targetView, EnmityPart.ChangeEntityType type, int value)
	{
		if (MonsterManager.Instance.hasNormalMonster) {
			viewProp.enmityPart.UpdateEntity (targetView, type, (int)(value * f_EnmityRate));
		} else {
			// With rate 1, a gain of 10 becomes 5; the int cast drops fractions.
			viewProp.enmityPart.UpdateEntity (targetView, type, (int)(value * f_EnmityRate * 0.5F));
		}
	}
}
