/*
 * Runs a monster's fighting behaviour on top of BaseAIPart. Each Update counts down a rest timer,
 * advances any active retreat, and writes whether a target exists, and how far away it is, into
 * the Animator so its state machine can react. FireCheck uses the enmity value toward the current
 * target to choose between the special skill slots and slot 0, then either calls Attack with a
 * slot index or walks toward the target through MonsterController.MoveTo. When an attack or skill
 * state ends, OnAnimatorStateChange calls ChooseRestState, which rolls a weighted choice to rest,
 * circle the target or back away; circling and backing away set escape and a time limit that
 * EscapeCheck uses up. The Animator attack index is reset to -1 at start and on every state
 * change, and NeedCheckForAttack treats any value of zero or more as an attack still pending. The
 * QTE methods take the monster out of normal control; on success they disable this component and
 * schedule the monster's removal.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Engine;

public class BaseMonsterAI : BaseAIPart
{
    public enum eState
    {
        巡逻移动 = 0,
        巡逻休息,
        追击目标,
        攻击目标,
        使用技能,
    }
    /// <summary>
    /// 初始化位置（出生时的位置）
    /// </summary>
    protected Vector3 vec3_BirthPoint;
    /// <summary>
    /// 怪物当前状态
    /// </summary>
    protected eState mCurState = eState.巡逻休息;
    /// <summary>
    /// 怪物的巡逻目标点
    /// </summary>
    protected Vector3 vec3_PatrolTargetPos;
    /// <summary>
    /// 怪物的巡逻距离
    /// </summary>
    protected float f_PatrolRange = 5f;
    /// <summary>
    /// 怪物巡逻到点后的休息时间
    /// </summary>
    protected float f_PatrolRestTime = 3f;
    /// <summary>
    /// Seconds left in a forced rest, set by RestForTime and counted down in Update; while it is
    /// positive, NeedCheckForAttack returns false.
    /// </summary>
    public float restTime;

    /// <summary>
    /// When set and its orgnizeIsDestroy is false, CanAttack returns attackRight instead of the
    /// base result.
    /// </summary>
    public MonsterOrgnization orgnize;

    /// <summary>
    /// 怪物是否具有攻击权限
    /// </summary>
    public bool attackRight;
    /// <summary>
    /// 怪物是否正在逃跑
    /// </summary>
    public bool escape;
    /// <summary>
    /// 怪物的逃跑距离
    /// </summary>
    public float f_EscapeRange;
    /// <summary>
    /// 怪物的逃跑时间
    /// </summary>
    protected float maxEscapeTime;

    /// <summary>
    /// CanMoveInFight compares this with the controller's m_fRestTime while the monster is in a
    /// prepare state.
    /// </summary>
    public float m_fMoveLagInFight = 0.5f;      // 战斗状态下移动延迟

    protected Vector3 f_CurMoveTargetPos = Vector3.zero;

    protected int i_UseSkillEnimtyLimit = 300;  // 怪物嘲讽值

    /// <summary>
    /// 敌人嘲讽的倍数
    /// </summary>
    public float f_EnmityRate = 1f;

    /// <summary>
    /// 怪物逃跑的点
    /// </summary>
    protected Vector3 vec3_EscapePos = Vector3.zero;

    public override void Start()
    {
        // The birth point is captured only here, and the first patrol target is derived from it
        // within f_PatrolRange.
        vec3_BirthPoint = viewProp.selfTransform.position;
        vec3_PatrolTargetPos = CommonTool.GetPatrolTargetPos(vec3_BirthPoint, f_PatrolRange);
        // -1 is the "no attack requested" value that NeedCheckForAttack and OnAnimatorStateChange
        // rely on.
        viewProp.SelfAnimator.SetInteger(GlobalDataMgr.hashIntAttackIndex, -1);
    }

    public override void Update()
    {
        base.Update();
        // The timer can end slightly below zero; all checks test restTime > 0, so a small negative
        // remainder counts as rested.
        if (restTime > 0)
        {
            restTime -= Time.deltaTime;
        }
        // While escape is true, EscapeCheck runs every frame to apply its time limit and to
        // re-issue or finish the retreat.
        if (escape)
        {
            EscapeCheck();
        }
        //修改目标距离供动作机AI处理
        if (viewProp.SelfAnimator != null)
        {
            // HasTarget is refreshed every frame, but the distance is written only when a target
            // exists, so it keeps its last value after the target is lost.
            if (null != viewProp.Controller.currentTarget)
            {
                viewProp.SelfAnimator.SetBool(GlobalDataMgr.hashBoolHasTarget, true);
                // This is the centre-to-centre distance of the two transforms, unlike FireCheck,
                // which uses GetTwoCharacterControllerDis.
                viewProp.SelfAnimator.SetFloat(GlobalDataMgr.hashFloatTargetEnemyDistance, Vector3.Distance(viewProp.Controller.currentTarget.selfTransform.position, viewProp.selfTransform.position));       
            }
            else
            {
                viewProp.SelfAnimator.SetBool(GlobalDataMgr.hashBoolHasTarget, false);
            }
        }
    }

    /// <summary>
    /// Takes position and rotation away from the NavMeshAgent whenever the Animator is heading
    /// into, or staying in, a state not tagged as move. During a transition the destination state
    /// decides; otherwise the current state decides. The base FixedUpdate runs only when an
    /// Animator is present.
    /// </summary>
    public override void FixedUpdate()
    {
        if (viewProp.SelfAnimator)
        {
            if (viewProp.SelfAnimator.IsInTransition(0))
            {
                if (viewProp.Controller.nextState.tagHash == GlobalDataMgr.hashTagMove)
                {
                    if (!viewProp.pathPart.MyNavMeshAgent.updatePosition)
                    {
                    }
                }
                else
                {
                    if (viewProp.pathPart.MyNavMeshAgent.updatePosition)
                    {
                        viewProp.pathPart.MyNavMeshAgent.updatePosition = false;
                        viewProp.pathPart.MyNavMeshAgent.updateRotation = false;
                    }
                }
            }
            else
            {
                if (viewProp.Controller.currentState.tagHash == GlobalDataMgr.hashTagMove)
                {
                    if (!viewProp.pathPart.MyNavMeshAgent.updatePosition)
                    {
                    }
                }
                else
                {
                    if (viewProp.pathPart.MyNavMeshAgent.updatePosition)
                    {
                        viewProp.pathPart.MyNavMeshAgent.updatePosition = false;
                        viewProp.pathPart.MyNavMeshAgent.updateRotation = false;
                    }
                }
            }

            base.FixedUpdate();
        }
    }

    /// <summary>
    /// Marks the monster as fighting, both on this part and on the Animator. If the monster belongs
    /// to an organisation with no target yet, the newcomer becomes that shared target.
    /// PLAYER_ENTER_MONSTER_AREA is then raised with both game objects.
    /// </summary>
    public override void EnemyEnterViewArea(EntityViewProp view)
    {
        viewProp.SelfAnimator.SetBool(GlobalDataMgr.hashBoolIsFighting, true);
        isFighting = true;

        if (viewProp.livingType == LivingType.Monster)
        {
            uint orgId = (viewProp.attProp as MonsterProp).organizeId;
            // organizeId 0 means no organisation; a non-zero id is indexed in organizationDic with
            // no presence check. Only the first enemy fills an empty organisation target.
            if (orgId != 0 && null == MonsterOrgnizationManager.Instance.organizationDic[orgId].OrganizeTarget)
            {
                MonsterOrgnizationManager.Instance.organizationDic[orgId].OrganizeTarget = view;
            }
        }

        EventsMgr.GetInstance().TriigerEvent("PLAYER_ENTER_MONSTER_AREA", new EventTriggerParam(viewProp.selfGameObject, view.selfGameObject, null));
    }

    public override void EnemyExitViewArea(EntityViewProp view)
    {
        base.EnemyExitViewArea(view);
    }

    /// <summary>
    /// 是否有有效的仇恨目标
    /// </summary>
    /// <returns></returns>
    public bool HaveValidTarget()
    {
        // Null or dead targets are never valid. A living target is valid while grounded; an
        // airborne one is valid only while IfTargetIsInMyHurtArea reports it inside this monster's
        // hurt area.
        if (null != viewProp.Controller.currentTarget && !viewProp.Controller.currentTarget.attProp.IsDead())
        {
            if (!viewProp.Controller.currentTarget.aiPart.grounded)
            {
                if (!viewProp.Controller.IfTargetIsInMyHurtArea(viewProp.Controller.currentTarget))
                {
                    return false;
                }
            }

            return true;
        }
        return false;
    }

    /// <summary>
    /// 判断是否需要发动技能
    /// </summary>
    public virtual void FireCheck()
    {
        // skillIdList[0] is read further down with no count check, so this early return is the
        // only guard for a monster without skills.
        if (viewProp.skillPart.skillInfoDic.Count == 0)
        {
            return;
        }

        if (HaveValidTarget())
        {
            Vector3 vec3_DirOfTarget = (viewProp.Controller.currentTarget.selfTransform.position - selfTransform.position).normalized;
            // Range is measured between the character controllers and compared with each skill's
            // m_fSkillCastDistance.
            float twoCharDis = GlobalDataMgr.GetTwoCharacterControllerDis(viewProp.charController, viewProp.Controller.currentTarget.charController);

            int skillId = 0;
            SkillCastInfo skillInfo = null;

            // At enmity 100 or more, the special slots (index 1 upward) are tried in order. The
            // first slot that IsSkillValid accepts is cast, and CutHalfCurTargetEnimtyPercetage is
            // called with 0.5f.
            if (viewProp.enmityPart.GetEnmityValue(viewProp.Controller.currentTarget) >= 100)
            {
                for (int i = 1; i < viewProp.skillPart.skillIdList.Count; i++)
                {
                    skillId = viewProp.skillPart.skillIdList[i];
                    if (viewProp.skillPart.IsSkillValid(skillId, viewProp.Controller.currentTarget))
                    {
                        Attack(i);
                        viewProp.enmityPart.CutHalfCurTargetEnimtyPercetage(0.5f);
                        return;
                    }
                }

                // If no special slot is valid but one is ready, the monster approaches when that
                // skill is out of range and it may move. Either way the method returns here, so
                // slot 0 is skipped while any special skill is ready.
                for (int i = 1; i < viewProp.skillPart.skillIdList.Count; i++)
                {
                    skillId = viewProp.skillPart.skillIdList[i];
                    if (viewProp.skillPart.IsSkillReady(skillId))
                    {
                        skillInfo = viewProp.skillPart.GetSkillInfo(skillId);
                        if (twoCharDis > skillInfo.m_fSkillCastDistance)
                        {
                            if (CanMoveInFight())
                            {
                                Vector3 pos_DirOfTargetSkill = viewProp.Controller.currentTarget.selfTransform.position;
                                (viewProp.Controller as MonsterController).MoveTo(pos_DirOfTargetSkill);
                            }
                        }
                        return;
                    }
                }
            }

            // Slot 0 is the fallback when enmity is below 100 or no special slot is valid or
            // ready. For example, with a cast distance of 2, a distance of 1.8 calls Attack(0),
            // while 3.5 makes the monster approach if CanMoveInFight allows.
            skillId = viewProp.skillPart.skillIdList[0];
            if (viewProp.skillPart.IsSkillReady(skillId))
            {
                skillInfo = viewProp.skillPart.GetSkillInfo(skillId);
                if (twoCharDis <= skillInfo.m_fSkillCastDistance)
                {
                    Attack(0);
                }
                else
                {
                    if (CanMoveInFight())
                    {
                        Vector3 pos_DirOfTargetNor = viewProp.Controller.currentTarget.selfTransform.position;
                        (viewProp.Controller as MonsterController).MoveTo(pos_DirOfTargetNor);
                    }
                }
            }
        }
    }

    /// <summary>
    /// The limit ends the escape whatever the progress. In a move state nothing else happens; in
    /// prepare the monster either repeats MoveTo toward vec3_EscapePos or stops escaping once
    /// within reachTargetDis + 0.1.
    /// </summary>
    public void EscapeCheck()
    {
        maxEscapeTime -= Time.deltaTime;
        if (maxEscapeTime <= 0)
        {
            escape = false;
        }

        if (viewProp.Controller.currentState.tagHash == GlobalDataMgr.hashTagMove)
        {

        }
        else if (viewProp.Controller.currentState.tagHash == GlobalDataMgr.hashTagPrepare)
        {
            if (Vector3.Distance(vec3_EscapePos, selfTransform.position) >= viewProp.movePart.reachTargetDis + 0.1f)
            {
                (viewProp.Controller as MonsterController).MoveTo(vec3_EscapePos);
            }
            else
            {
                escape = false;
            }
        }
    }

    /// <summary>
    /// Negative indices do nothing. A valid index raises MONSTER_ATTACK with this entity's UID,
    /// plays the renderer skill effect for boss monsters, and sets the attack trigger and index.
    /// The index stays set until OnAnimatorStateChange resets it.
    /// </summary>
    public virtual void Attack(int index)
    {
        if (index >= 0)
        {
            EventsMgr.GetInstance().TriigerEvent("MONSTER_ATTACK", viewProp.ThisUID);

            if (viewProp.livingType == LivingType.Monster && (viewProp.attProp as MonsterProp).IsBoss())
            {
                viewProp.RendererEffect.SkillEffect();
            }

            viewProp.SelfAnimator.SetTrigger(GlobalDataMgr.hashTriggerAttack);
            viewProp.SelfAnimator.SetInteger(GlobalDataMgr.hashIntAttackIndex, index);
        }
    }

    public override bool CanAttack()
    {
        // viewProp.CanAttack is checked first (FireQTE clears it). Inside a live organisation,
        // attackRight decides; otherwise the base rule applies.
        if (!viewProp.CanAttack)
        {
            return false;
        }

        if (orgnize != null && !orgnize.orgnizeIsDestroy)
        {
            return attackRight;
        }
        return base.CanAttack();
    }
    /// <summary>
    /// 怪物是否需要进行攻击检测
    /// </summary>
    /// <returns></returns>
    public bool NeedCheckForAttack()
    {
        // Checked in order: a pending attack index, an active escape and a running rest each
        // block. After that, only prepare and move states allow a new attack decision.
        if (viewProp.SelfAnimator.GetInteger(GlobalDataMgr.hashIntAttackIndex) >= 0)
        {
            return false;
        }
        if (escape)
        {
            return false;
        }
        if (restTime > 0)
        {
            return false;
        }
        if (viewProp.Controller.currentState.tagHash == GlobalDataMgr.hashTagPrepare
            || viewProp.Controller.currentState.tagHash == GlobalDataMgr.hashTagMove)
        {
            return true;
        }

        return false;
    }

    public override void UpdateEnmity(EntityViewProp targetView, EnmityPart.ChangeEntityType type, int value)
    {
        // Each change is scaled by f_EnmityRate, and the int cast truncates the result. For
        // example, 15 at rate 0.5 gives 7, while 1 at rate 0.5 gives 0.
        viewProp.enmityPart.UpdateEntity(targetView, type, (int)(value * f_EnmityRate));
    }


    /// <summary>
    /// 获取可以逃跑的点
    /// </summary>
    /// <param name="monster"></param>
    /// <param name="player"></param>
    /// <param name="distance"></param>
    /// <param name="outPos"></param>
    /// <returns></returns>
    public static bool GetEscapeTarget(Vector3 monster, Vector3 player, float distance, out Vector3 outPos)
    {
        outPos = Vector3.zero;
        // dir points from the player through the monster; the first candidate lies distance + 1
        // along it. If the two positions coincide, dir and every later offset are zero, so all
        // candidates fall on the player's position.
        Vector3 dir = (monster - player).normalized;
        Vector3 escapeTarget = player + dir * (distance + 1);
        NavMeshHit hit;
        // (1<<0)+(1<<1)+(1<<2) is 7, so sampling considers NavMesh areas 0 to 2 only.
        int mask = (1 << 0) + (1 << 1) + (1 << 2);
        // SamplePosition searches within a radius of distance around the candidate, so a hit can
        // lie back toward the player; hits closer than distance to the player are rejected.
        if (NavMesh.SamplePosition(escapeTarget, out hit, distance, mask))
        {
            if (Vector3.Distance(hit.position, player) >= distance)
            {
                outPos = hit.position;
                return true;
            }
        }

        // second is the horizontal side vector. Offsets of 0.2 to 1.0 of it are tried on alternate
        // sides, up to ten more candidates. For a horizontal dir, i = 5 points about 45 degrees
        // off straight back.
        Vector3 second = Vector3.Cross(dir, Vector3.up);
        Vector3 test = Vector3.zero;
        for (int i = 1; i <= 5; i++)
        {
            test = dir + second * 0.2f * i;
            test = test.normalized;
            escapeTarget = player + test * (distance + 1);
            if (NavMesh.SamplePosition(escapeTarget, out hit, distance, mask))
            {
                if (Vector3.Distance(hit.position, player) >= distance)
                {
                    outPos = hit.position;
                    return true;
                }
            }
            test = dir - second * 0.2f * i;
            test = test.normalized;
            escapeTarget = player + test * (distance + 1);
            if (NavMesh.SamplePosition(escapeTarget, out hit, distance, mask))
            {
                if (Vector3.Distance(hit.position, player) >= distance)
                {
                    outPos = hit.position;
                    return true;
                }
            }
        }
        // All eleven candidates failed; outPos stays Vector3.zero.
        return false;
    }

    /// <summary>
    /// 获取指定距离和角度范围内的随机目标
    /// </summary>
    /// <param name="monster"></param>
    /// <param name="player"></param>
    /// <param name="distance">怪物距离玩家的距离</param>
    /// <param name="angle">以弧度计算，实际使用时请注意转换问题。</param>
    /// <param name="outPos"></param>
    /// <returns></returns>
    public static bool GetRandomTargetSpecifiedDisAndAngle(Vector3 monster, Vector3 player, float distance, float angle, out Vector3 outPos)
    {
        outPos = Vector3.zero;
        Vector3 dirMonster = (monster - player).normalized;
        Vector3 TargetPos = player + dirMonster * distance;
        // For example, angle PI/3 and distance 6 give halfEdgeLen = tan(PI/6) * 6 ≈ 3.46, the
        // range for randOffset.
        float halfEdgeLen = Mathf.Tan(angle / 2) * distance; //想要一直朝向玩家就要使用对边的一半长。

        Vector3 second = Vector3.Cross(dirMonster, Vector3.up);   //叉积代表法向量
        Vector3 test = Vector3.zero;
        NavMeshHit hit;
        int mask = (1 << 0) + (1 << 2); //检测的Mask，0,2号检测
        // Up to five random tries, each sampled with radius 1. A hit must be at least distance
        // from the player and more than 3 from the monster.
        for (int i = 1; i <= 5; i++)
        {
            float randOffset = Random.Range(-halfEdgeLen, halfEdgeLen); //对边一半的长度内随机。
            test = dirMonster + second * randOffset;
            test = test.normalized;
            TargetPos = player + test * distance;
            if (NavMesh.SamplePosition(TargetPos, out hit, 1, mask))
            {
                if (Vector3.Distance(hit.position, player) >= distance && Vector3.Distance(hit.position, monster) > 3f)
                {
                    outPos = hit.position;
                    return true;
                }
            }
        }

        return false;
    }

    /// <summary>
    /// 让怪物后退一定的距离
    /// </summary>
    /// <param name="target"></param>
    /// <param name="distance"></param>
    public virtual void EscapeFromTarget(Transform target, float distance)
    {
        // The out argument writes vec3_EscapePos directly: the found point on success,
        // Vector3.zero on failure, with no move and escape unchanged. The window is twice the
        // straight travel time; for example, 8 units at moveSpeed 4 gives 4 seconds.
        if (GetEscapeTarget(viewProp.selfTransform.position, target.position, distance, out vec3_EscapePos))
        {
            (viewProp.Controller as MonsterController).MoveTo(vec3_EscapePos);
            escape = true;
            maxEscapeTime = (Vector3.Distance(vec3_EscapePos, selfTransform.position) / viewProp.movePart.moveSpeed) * 2;
        }
    }

    /// <summary>
    /// 在当前目标周围并菁一定角度的圈进行移动。
    /// </summary>
    /// <param name="angle"></param>
    public void MoveAroundCurrentTarget(float angle)
    {
        if (null != viewProp.Controller.currentTarget)
        {
            // The current separation is kept as the radius, so only the bearing around the target
            // changes.
            float dis = Vector3.Distance(viewProp.Controller.currentTarget.selfTransform.position, selfTransform.position);
            MoveAroundTarget(viewProp.Controller.currentTarget.selfTransform, angle, dis);
        }
    }

    /// <summary>
    /// 围绕目标一定角度旋转一定距离
    /// </summary>
    /// <param name="target"></param>
    /// <param name="angle"></param>
    /// <param name="dis"></param>
    public void MoveAroundTarget(Transform target, float angle, float dis)
    {
        Vector3 dir = target.position - selfTransform.position;
        // Flattening dir keeps the orbit horizontal.
        dir.y = 0;
        dir = dir.normalized;
        Quaternion qua = Quaternion.LookRotation(dir);

        Quaternion changeQuaternion = Quaternion.Euler(0, angle, 0);
        qua = qua * changeQuaternion;

        // qua faces from the monster to the target and is then turned by angle degrees about the
        // vertical. The offset (0,0,-dis) therefore places angle 0 on the monster's own side, 90 a
        // quarter turn round and 180 opposite.
        Vector3 posOffest = qua * new Vector3(0, 0, -dis);
        Vector3 pos = posOffest + target.position;

        NavMeshHit hit;
        // FindClosestEdge with all areas (-1) snaps the point to the nearest NavMesh edge, and
        // moves of 1 unit or less are dropped.
        if (NavMesh.FindClosestEdge(pos, out hit, -1))
        {
            pos = hit.position;
            if (Vector3.Distance(pos, selfTransform.position) > 1f)
            {
                // The escape fields are reused, so EscapeCheck ends the circling by arrival or by
                // the time limit.
                vec3_EscapePos = pos;
                (viewProp.Controller as MonsterController).MoveTo(pos);
                maxEscapeTime = (Vector3.Distance(vec3_EscapePos, selfTransform.position) / viewProp.movePart.moveSpeed) * 2;
                escape = true;
            }
        }
    }

    public void RestForTime(float time)
    {
        // Overwrites any rest already running instead of adding to it.
        restTime = time;
    }

    public bool CanPatrol()
    {
        // Patrol is allowed once the controller's m_fRestTime reaches f_PatrolRestTime, which is 3
        // by default.
        return viewProp.Controller.m_fRestTime >= f_PatrolRestTime;
    }



    public bool CanMoveInFight()
    {
        // Movement is allowed while already moving, or in prepare once m_fRestTime reaches
        // m_fMoveLagInFight. A monster that has just entered prepare therefore waits that long.
        if (viewProp.Controller.currentState.tagHash == GlobalDataMgr.hashTagMove
            || (viewProp.Controller.currentState.tagHash == GlobalDataMgr.hashTagPrepare && viewProp.Controller.m_fRestTime >= m_fMoveLagInFight))
        {
            return true;
        }

        return false;
    }


    public void FireQTE(EntityViewProp player)
    {
        // QTEEnd is reset before BeQTE is set, so an end trigger left from an earlier QTE is not
        // still set. The monster then becomes invincible, leaves control, cannot attack, and is
        // put straight into hashIdleInUnderground.
        viewProp.SelfAnimator.ResetTrigger(GlobalDataMgr.hashTriggerQTEEnd);
        viewProp.SelfAnimator.SetTrigger(GlobalDataMgr.hashTriggerBeQTE);
        viewProp.Controller.isInQTE = true;
        viewProp.IsInvicible = true;
        viewProp.UnderControl = false;
        viewProp.CanAttack = false;
        viewProp.SelfAnimator.Play(GlobalDataMgr.hashIdleInUnderground);
    }

    public void BeQTESuccess(EntityViewProp player)
    {
        // Raising escape makes NeedCheckForAttack return false from here on.
        escape = true;
        (viewProp.Controller as MonsterController).RemoveElinEffect();


        viewProp.SelfAnimator.SetBool(GlobalDataMgr.hashBoolQTESuccess, true);
        viewProp.SelfAnimator.SetTrigger(GlobalDataMgr.hashTriggerQTEEnd);
        viewProp.attProp.HP = 0;
        viewProp.SelfAnimator.ResetTrigger(GlobalDataMgr.hashTriggerAttack);
        this.enabled = false;
        viewProp.SelfAnimator.SetBool(GlobalDataMgr.hashBoolHasTarget, false);

        //修改Layer
        KGFUtility.SetLayerRecursively(gameObject, LayerMask.NameToLayer("Ghost"));
        
        viewProp.movePart.UseGravity = false;

        viewProp.Controller.FireEffect("IconHappy");
        // targetPos is the world origin at the monster's current height, so the movement is
        // horizontal toward (0, y, 0).
        Vector3 targetPos = Vector3.zero;
        targetPos.y = selfTransform.position.y;
        SimpleMoveTo(targetPos);
        // After 5 seconds the monster is unregistered from MonsterManager and its GameObject
        // destroyed; the coroutine runs on viewProp.
        viewProp.StartCoroutine(DelayToRemoveFromScene(5f));
        (viewProp.Controller as MonsterController).HandleDead();
        viewProp.Controller.isInQTE = true;
    }

    public void SimpleMoveTo(Vector3 target)
    {
        // Bypasses NavMeshAgent syncing and moves through movePart. ReachTarget is reset first, so
        // a reach trigger from an earlier move is not still set when MoveTo fires.
        viewProp.pathPart.MyNavMeshAgent.updatePosition = false;
        viewProp.pathPart.MyNavMeshAgent.updateRotation = false;
        viewProp.SelfAnimator.ResetTrigger(GlobalDataMgr.hashTriggerReachTarget);
        viewProp.movePart.MoveTo(target);
        viewProp.SelfAnimator.SetTrigger(GlobalDataMgr.hashTriggerMoveTo);
    }

    public void BeQTEFailed(EntityViewProp player)
    {
        // Reverses FireQTE's flags and sets the attack index back to -1, so NeedCheckForAttack can
        // pass again.
        viewProp.SelfAnimator.SetTrigger(GlobalDataMgr.hashTriggerQTEEnd);
        viewProp.SelfAnimator.SetBool(GlobalDataMgr.hashBoolQTESuccess, false);
        viewProp.IsInvicible = false;
        viewProp.Controller.isInQTE = false;
        viewProp.SelfAnimator.SetInteger(GlobalDataMgr.hashIntAttackIndex, -1);
        viewProp.CanAttack = true;
        viewProp.UnderControl = true;
    }

    public IEnumerator DelayToRemoveFromScene(float delay)
    {
        yield return new WaitForSeconds(delay);
        MonsterManager.Instance.MonsterExit(viewProp.ThisUID);
        UnityEngine.Object.Destroy(viewProp.selfGameObject);
    }

    public override void OnAnimatorStateChange()
    {
        base.OnAnimatorStateChange();

        // Every state change clears the attack index, which lifts the pending-attack block in
        // NeedCheckForAttack.
        viewProp.SelfAnimator.SetInteger(GlobalDataMgr.hashIntAttackIndex, -1);

        if (viewProp.UnderControl)
        {
            // Only under control: entering an attack or skill state calls SetTarget, and leaving
            // one triggers a rest choice.
            if (viewProp.Controller.currentState.tagHash == GlobalDataMgr.hashTagNormalAttack
                || viewProp.Controller.currentState.tagHash == GlobalDataMgr.hashTagSkill)
            {
                viewProp.Controller.SetTarget();
            }
            else if (viewProp.Controller.lastState.tagHash == GlobalDataMgr.hashTagNormalAttack
                || viewProp.Controller.lastState.tagHash == GlobalDataMgr.hashTagSkill)
            {
                ChooseRestState();
            }
        }
    }

    public void ChooseRestState()
    {
        // With int arguments Random.Range excludes the max, so result runs from 1 to 99.
        int result = UnityEngine.Random.Range(1, 100);
        List<RestInfo> restInfoList = null;

        if (viewProp.livingType == LivingType.Monster)
        {
            restInfoList = (viewProp.attProp as MonsterProp).monsterData.m_lsRestInfo;
        }
        else if (viewProp.livingType == LivingType.Mercenary)
        {
        }

        if (restInfoList != null)
        {
            int restInfoCount = restInfoList.Count;
            // Weights from the first three RestInfo entries become cumulative bounds. For example,
            // 30, 40 and 20 give 30, 70 and 90: rolls 1-30 rest for m_fValue, 31-70 circle by
            // m_fValue degrees, 71-90 back away by m_fValue, and 91-99 do nothing.
            int prob1 = 0;
            int prob2 = 0;
            int prob3 = 0;
            // A missing entry leaves its bound at 0, which no roll reaches. Entries after the
            // third are ignored, and for mercenaries the list stays null, so nothing happens.
            if (restInfoCount > 0)
            {
                prob1 = restInfoList[0].m_iProbability;
            }
            if (restInfoCount > 1)
            {
                prob2 = prob1 + restInfoList[1].m_iProbability;
            }
            if (restInfoCount > 2)
            {
                prob3 = prob2 + restInfoList[2].m_iProbability;
            }

            if (result <= prob1)
            {
                RestForTime(restInfoList[0].m_fValue);
            }
            else if (result <= prob2)
            {
                MoveAroundCurrentTarget(restInfoList[1].m_fValue);
            }
            else if (result <= prob3)
            {
                if (null != viewProp.Controller.currentTarget)
                {
                    EscapeFromTarget(viewProp.Controller.currentTarget.selfTransform, restInfoList[2].m_fValue);
                }
            }
        }
    }

}
