/*
 * Runs a monster that commits to special skills. Once enmity on its target reaches 100, each
 * FireCheck tries a skill from slot 1 onward until one is cast. After every second such cast it
 * rests for f_MaxBreathingTime seconds. Update uses the same dead, control, patrol and attack
 * gating as CunningMonster. When it neither casts nor chases a special skill, it falls back to
 * slot 0, casting it in range or walking toward the target.
 */
using UnityEngine;

public class IntrepidMonster : BaseMonsterAI
{
    
    /// <summary>
    /// Counts special casts since the last rest.
    /// </summary>
    private int i_CurLoopSkill = 0;
    /// <summary>
    /// Latch that keeps special-skill attempts going after enmity drops below 100, until one is
    /// actually cast.
    /// </summary>
    private bool continueUseSkill = false;
    private float f_MaxBreathingTime =  3.0f;
    
    public override void Start()
    {
        base.Start();
        // Set after base.Start, so it overrides the base class value.
        f_EnmityRate = 1.2f;
    }

    public override void Update()
    {
        if (viewProp.Controller.isRealyDead || !viewProp.SelfAnimator || viewProp.attProp.IsDead())
        {

            return;
        }
        if (!viewProp.UnderControl)
        {
            return;
        }
        base.Update();
        if (!viewProp.SelfAnimator.IsInTransition(0))
        {
            if (viewProp.Controller.currentState.tagHash == GlobalDataMgr.hashTagPrepare && !viewProp.enmityPart.HasTarget() && CanPatrol())
            {
                vec3_PatrolTargetPos = CommonTool.GetPatrolTargetPos(vec3_BirthPoint, f_PatrolRange);//随机选择一个巡逻目标
                (viewProp.Controller as MonsterController).MoveTo(vec3_PatrolTargetPos);
            }
            if (NeedCheckForAttack() && CanAttack())
            {
                viewProp.Controller.currentTarget = viewProp.enmityPart.GetTargetView();
                FireCheck();
            }
        }
    }
    
    public override void FireCheck()
    {
        if (viewProp.skillPart.skillIdList.Count == 0)
        {
            return;
        }
        viewProp.Controller.SetTarget();
        if (HaveValidTarget())
        {
            Vector3 dir = (viewProp.Controller.currentTarget.selfTransform.position - selfTransform.position).normalized;
            float fTargetDis = Vector3.Distance(selfTransform.position, viewProp.Controller.currentTarget.selfTransform.position);
            int nskillId = 0;
            SkillCastInfo skillInfo = null;
            // The latch is set before casting, so a call that finds no valid skill leaves it true
            // for the next FireCheck.
            if (viewProp.enmityPart.GetEnmityValue(viewProp.Controller.currentTarget) >= 100 || continueUseSkill)
            {
				continueUseSkill = true;
                for (int i = 1; i < viewProp.skillPart.skillIdList.Count; i++)
                {
                    nskillId = viewProp.skillPart.skillIdList[i];
                    //找一个可以发动的技能发动 
                    if (viewProp.skillPart.IsSkillValid(nskillId, viewProp.Controller.currentTarget))
                    {
                        Attack(i);
                        viewProp.enmityPart.CutHalfCurTargetEnimtyPercetage(0.5f);
						continueUseSkill = false;
						i_CurLoopSkill++;
						// The first cast makes this 1; the second makes it 2, triggering
						// RestForTime(3) and a reset to 0.
						if(i_CurLoopSkill >= 2)
						{
							RestForTime(f_MaxBreathingTime);
							i_CurLoopSkill = 0;
						}
                        return;
                    }
                }
                // A ready special skill makes the monster approach when it is out of that skill's
                // range. Then it returns, so the slot 0 attack below is skipped for this call.
                for (int i = 1; i < viewProp.skillPart.skillIdList.Count; i++)
                {
                    nskillId = viewProp.skillPart.skillIdList[i];
                    if (viewProp.skillPart.IsSkillReady(nskillId))
                    {
                        skillInfo = viewProp.skillPart.GetSkillInfo(nskillId);
                        if (fTargetDis > skillInfo.m_fSkillCastDistance && CanMoveInFight())
                        {
                            Vector3 vec3TargetPosition = viewProp.Controller.currentTarget.selfTransform.position;
                            //靠近目标
                            (viewProp.Controller as MonsterController).MoveTo(vec3TargetPosition);
                        }
                        return;
                    }
                }
            }
            //找普通技能释放
			nskillId = viewProp.skillPart.skillIdList[0];
			// Slot 0 acts as the normal attack: cast within its cast distance, otherwise approach
			// the target. Nothing happens while it is not ready.
			if (viewProp.skillPart.IsSkillReady(nskillId))
			{
				skillInfo = viewProp.skillPart.GetSkillInfo(nskillId);
				if (fTargetDis <= skillInfo.m_fSkillCastDistance)
				{
					Attack(0);
				}
                else if(CanMoveInFight())
				{
					Vector3 vec3TargetPosition = viewProp.Controller.currentTarget.selfTransform.position;
					//靠近目标
					(viewProp.Controller as MonsterController).MoveTo(vec3TargetPosition);
				}
			}
        }
    }
}
