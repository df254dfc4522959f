/*
 * Runs a monster that builds enmity on its target while keeping its distance, and casts a skill
 * once enmity reaches 100. Update gives up early when the monster is dead, has no animator or is
 * not under control. Outside animator transitions, it patrols around the birth point when there is
 * no enemy and calls FireCheck when the base class allows an attack. FireCheck casts the first
 * valid skill, or walks toward a ready one. If it does neither, it backs off inside f_EscapeRange
 * and passes enmityCollectSpeed to the enmity part at most once per enmityAddLag seconds.
 */
using UnityEngine;

public class CunningMonster : BaseMonsterAI
{
    public int enmityCollectSpeed = 10;
    public float enmityAddLag = 1;
    /// <summary>
    /// Starts at 0, so the first enmity update comes once Time.time reaches enmityAddLag.
    /// </summary>
    private float lastAddEnmityTime;
    public override void Start()
    {
        base.Start();
        // Set after base.Start, so it overrides whatever the base class puts there.
        f_EscapeRange = 5;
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
            // Patrol is only started from the prepare state with no enemy in the enmity list, so a
            // fighting monster never wanders off.
            if (viewProp.Controller.currentState.tagHash == GlobalDataMgr.hashTagPrepare && !viewProp.enmityPart.HasTarget() && CanPatrol())
            {
                vec3_PatrolTargetPos = CommonTool.GetPatrolTargetPos(vec3_BirthPoint, f_PatrolRange);//随机选择一个巡逻目标
                (viewProp.Controller as MonsterController).MoveTo(vec3_PatrolTargetPos);
            }
            if (NeedCheckForAttack() && CanAttack())
            {
                // The target is taken from the enmity part right before FireCheck, so FireCheck
                // sees the current highest-priority enemy.
                viewProp.Controller.currentTarget = viewProp.enmityPart.GetTargetView();
                FireCheck();
            }
        }
    }

    //敌人走出视野范围(怪物发现范围)
    public override void EnemyExitViewArea(EntityViewProp view)
    {
        base.EnemyExitViewArea(view);
        // Once the last enemy leaves, the target and fighting flags are cleared, so the next
        // Update can patrol again.
        viewProp.enmityPart.RemoveEntity(view);
        if (!viewProp.enmityPart.HasTarget())
        {
            viewProp.Controller.currentTarget = null;
            viewProp.SelfAnimator.SetBool(GlobalDataMgr.hashBoolIsFighting, false);
            isFighting = false;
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
            // Below 100 enmity no skill is tried; the monster only keeps its distance and gathers
            // enmity.
            if (viewProp.enmityPart.GetEnmityValue(viewProp.Controller.currentTarget) >= 100)
            {
                // This pass starts at index 0 and passes the list index, not the skill id, to
                // Attack. After a cast, enmity is cut with 0.5 and following stops.
                for (int i = 0; i < viewProp.skillPart.skillIdList.Count; i++)
                {
                    nskillId = viewProp.skillPart.skillIdList[i];
                    //找一个可以发动的技能发动 
                    if (viewProp.skillPart.IsSkillValid(nskillId, viewProp.Controller.currentTarget))
                    {
                        Attack(i);
                        viewProp.enmityPart.CutHalfCurTargetEnimtyPercetage(0.5f);
                        viewProp.Controller.StopFollowTarget();
                        return;
                    }
                }
                // This pass starts at index 1, so the skill in slot 0 never triggers an approach.
                // Finding any ready skill returns, even without moving, so that call neither
                // escapes nor gathers enmity.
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
            if (fTargetDis < f_EscapeRange && CanMoveInFight())
            {
                EscapeFromTarget(viewProp.Controller.currentTarget.selfTransform, f_EscapeRange);
            }
            // Throttles enmity gain by time, not by frame: with a lag of 1, at most one update per
            // second however often FireCheck runs.
            if (Time.time - lastAddEnmityTime >= enmityAddLag)
            {
                viewProp.enmityPart.UpdateEntity(viewProp.Controller.currentTarget, 
                    EnmityPart.ChangeEntityType.Update, enmityCollectSpeed);
                lastAddEnmityTime = Time.time;
            }
        }
    }
}
