/*
 * Controls a player character for combat and town scenes, built on BaseCharacterController. It
 * chooses targets automatically, turns click, path and virtual-stick input into movement commands,
 * and sends skill commands. It also runs dodge, crash and drop movement, the QTE duel against a
 * monster, death and respawn, and the switch between human and werewolf models. Update reports a
 * standing self player's position and picks a new target unless lockTarget is set. Several short
 * states (target lock, dodge, shape change, QTE attack, input disable) add a handler to
 * AnimatorStateChangeDelegateNoParam and remove it inside that handler, so each one lasts until
 * the next animator state change. The QTE runs CheckForQte, FireQTE, QTEConfront, then QTESuccess
 * or QTEFailed, and after a success QTEAttackStart and QTEAttackEnd; these steps share qteTarget,
 * qteGhost and the two VS effects.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;



/// <summary>
/// Most work goes through viewProp and its parts (movePart, pathPart, skillPart, aiPart,
/// attackArea, SelfAnimator), so most methods here change state on those objects rather than on
/// this component.
/// </summary>
public class ActorController : BaseCharacterController
{   
    private float speed = 1;          // 行进速度
    
    /// <summary>
    /// Stays 0 until ForwardTargetDistance first reads it from GlobalValueMgr; any value of 0 or
    /// less makes the getter load it again.
    /// </summary>
    private float forwardTargetDistance; // 前方目标锁定距离

    /// <summary>
    /// Range limit for candidates outside the front sector in ChooseTarget, that is, those whose
    /// cosine to forward is below forwardTargetAngle.
    /// </summary>
    private float backTargetDistance = 6;   // 后方目标锁定距离

    /// <summary>
    /// ChooseTarget compares this with the dot product of the forward vector and the unit direction
    /// to the candidate; 0.6 places the sector edge at about 53 degrees either side of forward.
    /// </summary>
    private float forwardTargetAngle = 0.6f; // 前方目标距离扇区cos值

    /// <summary>
    /// While true, Update skips ChooseTarget and SetTarget keeps a living target at any range;
    /// LockTarget sets it and UnlockTarget clears it at the next animator state change.
    /// </summary>
    public bool lockTarget;

    /// <summary>
    /// Used together with validDeltaTime in StartVirtualStickMove; an update is dropped only when
    /// both the angle change and the elapsed time are under their limits, and the degrees are
    /// converted to radians before the comparison.
    /// </summary>
    public float validDeltaAngle = 7;   // 小于7°的同步位置消息视为无效

    public float validDeltaTime = 0.3f; // 消息发送最大间隔
    public static float RushToQtePointTime = 0.5f;   // 冲刺到QTE点的时间
    /// <summary>
    /// FireQTE moves both fighters only when they are farther apart than this; they then stand
    /// exactly this far apart, centred on their old midpoint.
    /// </summary>
    public static float qteDis = 3f;    // QTE时玩家角色与怪物的距离

    /// <summary>
    /// Target picked by hand through SetSelfChooseTarget; ChooseTarget prefers it to its own search
    /// until CheckSelfChooseTarget drops it.
    /// </summary>
    private EntityViewProp selfChooseTarget;

    /// <summary>
    /// Read lazily from "BATT_AIM_RANGE" the first time CheckSelfChooseTarget runs while it is
    /// still 0 or less.
    /// </summary>
    private float resetSelfChooseTargetDis;

    private float lastAngle;     // 上一次同步位置的虚拟摇杆角度

    private float lastSyncTime;  // 上一次同步位置的时间

    /// <summary>
    /// Latest stick axes from ParseSyncMoveMsg; KeepSendVirtualStickMoveMsg replays them every
    /// third frame.
    /// </summary>
    private float m_fMoveX;

    private float m_fMoveY;

    /// <summary>
    /// Position correction still to be applied; ParseSyncMoveMsg sets it and
    /// KeepSendVirtualStickMoveMsg spends it a little each frame.
    /// </summary>
    private Vector3 m_vecDeltaPos = Vector3.zero;

    /// <summary>
    /// Speed used to spend m_vecDeltaPos: the unit direction of the correction times 6, so it moves
    /// 6 units per second.
    /// </summary>
    private Vector3 m_vecAdjustSpeed = Vector3.zero;

    /// <summary>
    /// Keeps ParseSyncMoveMsg from starting a second copy of the replay coroutine while one is
    /// running.
    /// </summary>
    private bool m_iSendMoveMsgCorotinue = false;

    /// <summary>
    /// Ghost created in QTESuccess; MatchSpecialPartToPoint searches its bones, ShowQTEHitNum shows
    /// hits on it and QTEAttackEnd kills it, so those need QTESuccess to have run first.
    /// </summary>
    GameObject qteGhost;                // 玩家角色为QTE生成的怪物

    /// <summary>
    /// Monster in the current duel, set at the start of FireQTE and read by every later QTE step,
    /// including the end callback in QTEAttackEnd.
    /// </summary>
    EntityViewProp qteTarget;

    /// <summary>
    /// Created in FireQTE on each side; QTESuccess removes it through DestroyEffect and QTEFailed
    /// returns it to the player effect pool.
    /// </summary>
    GameObject qteVsEffect_Self;        // QTE特效

    GameObject qteVsEffect_Enemy;

    // QTE边框
    GameObject m_gbQTEBackGround = null;
    GameObject spaceEffect;             // 进入空间时的空间裂缝特效

    /// <summary>
    /// HideRespawnDialog hides this box and sets it back to null.
    /// </summary>
    MessageBox deadMsgBox;              // 死亡消息框

    public int changeShapeType = 0;     // 血月变身类型

    public bool isChangingShape = false;// 血月变身中

    /// <summary>
    /// Set from Time.realtimeSinceStartup when the wolf model becomes active, so it is not affected
    /// by time scaling.
    /// </summary>
    public float changeWolfmanStartTime = 0;    // 开始变狼时间

    /// <summary>
    /// Created once by AddWolfModel and then only switched on or off; ChangeToWolfModel and
    /// ChangeToHumanModel both expect it to exist.
    /// </summary>
    private GameObject m_gbWolfModel;   // 狼人模型

    /// <summary>
    /// Taken from viewProp.SelfModel in AddWolfModel so that ChangeToHumanModel can restore it.
    /// </summary>
    private GameObject m_gbHumanModel;  // 人物模型

    // 下坠运动
    public float dropDownSpeed = -15;
    public int m_iCanRespawnCount = 1;     //复活次数
    /// <summary>
    /// Seconds of invincibility given in Respawn through SetInvicibleForTime.
    /// </summary>
    public float respawnInvicibleTime = 3;//复活无敌时间
	/// <summary>
	/// When true, blocks a new QTE, a new shape change and weapon-skill firing; ChangeToWolfModel
	/// and ChangeToHumanModel set it.
	/// </summary>
	public bool isWolfModel = false;//是否是狼人模式
    public bool m_blIsInQteSkill = false;
    /// <summary>
    /// Set on entering an air-attack state so that the touch handler is added once, not on every
    /// state change within the air attack.
    /// </summary>
    private bool m_blIsAirAttack = false;
    /// <summary>
    /// Built on the first CallFightSprite; later calls only reactivate it, and DissolveFightSprite
    /// only hides it.
    /// </summary>
    private GameObject fightSprite;

    /// <summary>
    /// Null or empty means the full-anger weapon effects have not been created; OnAngryFull fills
    /// it and OnAngryChange empties it and sets it to null.
    /// </summary>
    private List<GameObject> weaponSkillEffectList;
    #region 初始化

    // Use this for initialization
    public override void Start ()
    {
        // Base setup runs first. The BOSS_DEAD listener is attached only for the self player in a
        // fight scene; OnDestroy always detaches it.
        base.Start();
        
        if (GlobalRuntimeDataMgr.GetInstance().IsInFightScene() && GlobalDataMgr.IsSelfPlayer(viewProp))
        {
            EventsMgr.GetInstance().AttachEvent("BOSS_DEAD", WhenBossDead);
        }
    }
    #endregion

    // Update is called once per frame
    public override void Update ()
    {   
        // Base update runs in every scene; the position report and target search below run only in
        // fight scenes.
        base.Update();

        if (!GlobalRuntimeDataMgr.GetInstance().IsInFightScene())
        {
            return;
        }

        //self charcter move
        if (GlobalDataMgr.IsSelfPlayer(viewProp))
        {
            // A squared speed under 0.01 means less than 0.1 units per second; a standing self
            // player sends its position to the server every frame it stays that slow.
            if (viewProp.movePart.SelfVelocity.sqrMagnitude < 0.01f)
            {
                FieldSceneNetwork.GetInstance().SyncPlayerPos(viewProp.selfTransform.position);
            }
        }

        // 自动寻找锁定目标AI
        if (!lockTarget)
        {
            // Searches again while grounded, or when there is no target at all; in the air a held
            // target is kept.
            if (viewProp.aiPart.grounded || null == currentTarget)
            {
                ChooseTarget();
            }
        }
    }


    /// <summary>
    /// Returns true only when it has started the FireQTE coroutine. Every check below must pass:
    /// this controller is under control and not a wolf, this is the main actor, alive and not
    /// already in a QTE, and the target is a living monster that has a ghost.
    /// </summary>
    public bool CheckForQte(EntityViewProp target)
    {
        if (!viewProp.UnderControl || isWolfModel)
        {
			return false;
        }

        if (null != target && target.livingType == LivingType.Monster && !target.attProp.IsDead())
        {
            MonsterProp prop = target.attProp as MonsterProp;
            if (viewProp.ThisUID == PlayerManager.Instance.m_uintMainActorId && !viewProp.attProp.IsDead() && !isInQTE
                 && prop.m_blHasGhost)
            {            
                int qteskilllevel = viewProp.GetQTESkillLevel();
                // Two gates: the monster's HP must be at or under m_nQteHealthRate percent of its
                // maximum, and the player's QTE skill level must reach the monster's ghost level.
                // Example: MaxHp 1000 and rate 30 allow the duel at HP 300 or below.
                if (prop.HP <= prop.MaxHp*prop.m_nQteHealthRate/100 && qteskilllevel >= (target.attProp as MonsterProp).m_nGhostLevel)
                {
                    // The random value is cut to an int and passes when it does not exceed
                    // m_iGhostProbility.
                    int randvalue = (int)GlobalRuntimeDataMgr.GetInstance().GetRandomValue();

                    if (randvalue <= (target.attProp as MonsterProp).m_iGhostProbility)
                    {
                        StartCoroutine(FireQTE(target));
                        return true;
                    }
                }
            }
        }

        return false;
    }

    #region 目标锁定

    public float ForwardTargetDistance
    {
        get
        {
            // Re-reads the "LOCKRANGE_" value for the character's career each time the stored
            // value is still 0 or less.
            if (forwardTargetDistance <= 0)
            {
                forwardTargetDistance = GlobalValueMgr.GetFloat("LOCKRANGE_"+ viewProp.attProp.GetCarrer());
            }
            return forwardTargetDistance;
        }
    }

    public void LockTarget()
    {
        // Samples the animator before locking; UnlockTarget is added so that the lock ends at the
        // next animator state change.
        SampleAnimator();
        lockTarget = true;
        
        AnimatorStateChangeDelegateNoParam  += UnlockTarget;
    }

    public void AppointTarget(EntityViewProp target)
    {
        // Sets the target directly and copies it to the global current target only when the two
        // differ; unlike ChooseTarget, it fires no event.
        currentTarget = target;
        if (GlobalRuntimeDataMgr.GetInstance().CurrentTarget != currentTarget)
        {
            GlobalRuntimeDataMgr.GetInstance().CurrentTarget = currentTarget;
        }
    }

    public void UnlockTarget()
    {
        // Also removes itself from the state-change delegate, so the lock that LockTarget set up
        // ends here.
        lockTarget = false;

        AnimatorStateChangeDelegateNoParam  -= UnlockTarget;
    }

    public void SetSelfChooseTarget(EntityViewProp targetView)
    {
        selfChooseTarget = targetView;
    }

    void CheckSelfChooseTarget()
    {
        // The drop range is read lazily, the same way as ForwardTargetDistance.
        if (resetSelfChooseTargetDis <= 0)
        {
            resetSelfChooseTargetDis = GlobalValueMgr.GetFloat("BATT_AIM_RANGE");
        }
        if (null != selfChooseTarget)
        {
            // A hand-picked target is cleared once it dies or moves farther than BATT_AIM_RANGE
            // from this character, measured between transform positions.
            if (selfChooseTarget.attProp.IsDead() ||
                (Vector3.Distance(selfTransform.position, selfChooseTarget.selfTransform.position) > resetSelfChooseTargetDis))
            {
                selfChooseTarget = null;
            }
        }
    }

    //选人AI
    public void ChooseTarget()
    {
        // A hand-picked target skips the search: it is checked and then used as is. The
        // PlAYER_GET_GET_TARGET event and the global update happen only for the self player, and
        // only when the target changed.
        if (null != selfChooseTarget)
        {
            CheckSelfChooseTarget();
            currentTarget = selfChooseTarget;
            if (GlobalDataMgr.IsSelfPlayer(viewProp) && GlobalRuntimeDataMgr.GetInstance().CurrentTarget != currentTarget)//不在攻速公式的计算中
            {
                EventsMgr.GetInstance().TriigerEvent("PlAYER_GET_GET_TARGET");
                GlobalRuntimeDataMgr.GetInstance().CurrentTarget = currentTarget;
            }
            return;
        }
        // Candidates come from the managers, depending on the scene mode. A candidate qualifies if
        // it lies in the front sector within ForwardTargetDistance, or outside it within
        // backTargetDistance. The winner is chosen by the scores below, and the result, which may
        // be null, replaces currentTarget.
        float forwardMinDistance = ForwardTargetDistance;
        // Starts at -1, the lowest possible cosine, so the first qualifying candidate outside the
        // front sector is taken. Once a front candidate is held, this holds that candidate's
        // cosine.
        float forwardMaxCos = -1;
        float newAngle = 0;
        EntityViewProp resultMonster = null;
        Vector3 newDir;
        List<EntityViewProp> entityPropList = new List<EntityViewProp>();
        // Multi PVPVE mode: monsters, other players and lansquenets, each kept only when
        // CanHurtTarget allows it.
        if (GlobalRuntimeDataMgr.GetInstance().IsMultiPVPVE())
        {
            foreach (EntityViewProp monsterProp in MonsterManager.Instance.m_mapSceneViewActive.Values)
            {
                if (GlobalDataMgr.CanHurtTarget(viewProp, monsterProp))
                {
                    entityPropList.Add(monsterProp);
                }
            }
            foreach (EntityViewProp playerProp in PlayerManager.Instance.MapSceneView.Values)
            {
                if (playerProp.ThisUID == viewProp.ThisUID)
                {
                    continue;
                }
                if (!GlobalDataMgr.CanHurtTarget(viewProp, playerProp))
                {
                    continue;
                }
                entityPropList.Add(playerProp);
            }

            foreach (EntityViewProp lansquenetProp in LansquenetManager.Instance.mapSceneView.Values)
            {
                if (GlobalDataMgr.CanHurtTarget(viewProp, lansquenetProp))
                {
                    entityPropList.Add(lansquenetProp);
                }
            }

        }
        else if (GlobalRuntimeDataMgr.GetInstance().IsInPVE())
        {
            // With no active undead monster, PVE returns here and leaves currentTarget unchanged.
            if (!MonsterManager.Instance.HasActiveUndeadMonster())
            {
                return;
            }

            foreach (EntityViewProp monsterProp in MonsterManager.Instance.m_mapSceneViewActive.Values)
            {
                if (GlobalDataMgr.CanHurtTarget(viewProp, monsterProp))
                {
                    entityPropList.Add(monsterProp);
                }
            }
        }
        else if (GlobalRuntimeDataMgr.GetInstance().IsInPVP())
        {
            // PVP mode: other players and lansquenets that can be hurt; monsters are not searched.
            foreach (EntityViewProp playerProp in PlayerManager.Instance.MapSceneView.Values)
            {
                if (playerProp.ThisUID == viewProp.ThisUID)
                {
                    continue;
                }
                if (!GlobalDataMgr.CanHurtTarget(viewProp, playerProp))
                {
                    continue;
                }
                entityPropList.Add(playerProp);
            }
            foreach (EntityViewProp lansquenetEntity in LansquenetManager.Instance.mapSceneView.Values)
            {
                if (GlobalDataMgr.CanHurtTarget(viewProp, lansquenetEntity))
                {
                    entityPropList.Add(lansquenetEntity);
                }
            }
        }
        // 大世界中可以打怪物和PK
        else if (GlobalRuntimeDataMgr.GetInstance().IsInBigWorld())
        {
            foreach (EntityViewProp monsterProp in MonsterManager.Instance.m_mapSceneViewActive.Values)
            {
                if (!GlobalDataMgr.CanHurtTarget(viewProp, monsterProp))
                {
                    continue;
                }
                entityPropList.Add(monsterProp);
            }

            // In the big world, players are filtered by CanPK through the play-mode singleton
            // instead of CanHurtTarget; without that singleton only monsters are considered.
            if (PlayMode_BigWorld.GetSingleton() != null)
            {
                foreach (EntityViewProp playerProp in PlayerManager.Instance.MapSceneView.Values)
                {
                    if (!PlayMode_BigWorld.GetSingleton().CanPK(viewProp.ThisUID, playerProp.ThisUID))
                    {
                        continue;
                    }
                    entityPropList.Add(playerProp);
                }
            }
        }
        else
        {
            // Any other scene mode returns without touching currentTarget.
            return;
        }
        foreach (EntityViewProp entityProp in entityPropList)
        {
            // Skips null entries, inactive game objects and dead entities before any distance
            // maths.
            if (null == entityProp || !entityProp.selfGameObject.activeSelf)
            {
                continue;
            }
            if (entityProp.attProp.IsDead())
            {
                continue;
            }
            Vector3 distance = entityProp.selfTransform.position - selfTransform.position;
            // Range tests use this distance between the character controllers, while direction and
            // cosine come from the transform positions.
            float twoPointDistance = GlobalDataMgr.GetTwoCharacterControllerDis(viewProp.charController, entityProp.charController);
            distance = distance.normalized;
            // dotResult is the cosine of the angle between forward and the direction to the
            // candidate: 1 is straight ahead, 0 is to the side, -1 is straight behind.
            float dotResult = Vector3.Dot(distance, selfTransform.forward);
            // dotResult为0的时候在角色正侧面
            // 后方锁定
            if ((dotResult < forwardTargetAngle && twoPointDistance <= backTargetDistance)
                || (dotResult >= forwardTargetAngle && twoPointDistance <= ForwardTargetDistance))
            {
                // 后方的目标优先级低于侧方
                if (dotResult < forwardTargetAngle && dotResult >= forwardMaxCos - 0.01f)
                {
                    // Outside the front sector a larger cosine wins, meaning a side target beats
                    // one further behind. Cosines within 0.01 count as equal and then the nearer
                    // one wins.
                    if (dotResult > forwardMaxCos)
                    {
                        forwardMaxCos = dotResult;
                        resultMonster = entityProp;
                        forwardMinDistance = twoPointDistance;
                    }
                    else if (Mathf.Abs(forwardMaxCos - dotResult) < 0.01 && twoPointDistance < forwardMinDistance)
                    {
                        forwardMaxCos = dotResult;
                        resultMonster = entityProp;
                        forwardMinDistance = twoPointDistance;
                    }
                }
                // 正面目标优先级高于后方侧方目标
                // 锁定目标优先级调整为：正面优先，正面目标相同角度时距离近的优先，角度小于正面时，计算叠加偏移距离后，距离近的优先
                //                      偏移计算为角色朝向正方向单位距离内目标偏离角色朝向的距离，优先级为：直线距离 * 偏离值 + 直线距离
                else if (dotResult >= forwardTargetAngle)
                {
                    // The first front candidate replaces whatever non-front candidate was held,
                    // without comparing scores.
                    if (forwardMaxCos < forwardTargetAngle)
                    {
                        forwardMaxCos = dotResult;
                        resultMonster = entityProp;
                        newDir = Vector3.Project(distance, selfTransform.forward);
                        // Score = offset * distance + distance, where offset is the distance
                        // between the unit direction and its projection on forward, which is the
                        // sine of the angle. Example: straight ahead at 4 scores 4; at cosine 0.8
                        // (sine 0.6) and distance 3 it scores 3*0.6+3 = 4.8, so the farther target
                        // straight ahead wins.
                        newAngle = Vector3.Distance(newDir, distance) * twoPointDistance + twoPointDistance;
                        forwardMinDistance = newAngle;
                    }
                    else
                    {
                        newDir = Vector3.Project(distance, selfTransform.forward);
                        newAngle = Vector3.Distance(newDir, distance) * twoPointDistance + twoPointDistance;
                        // A later front candidate must beat the held score by more than 0.1, so
                        // near ties keep the earlier candidate.
                        if (newAngle < forwardMinDistance - 0.1f)
                        {
                            forwardMaxCos = dotResult;
                            resultMonster = entityProp;
                            forwardMinDistance = newAngle;
                        }
                    }
                }
            }
        }
        // If no candidate qualified this is null, which clears the target.
        currentTarget = resultMonster;
        if (GlobalDataMgr.IsSelfPlayer(viewProp) && GlobalRuntimeDataMgr.GetInstance().CurrentTarget != currentTarget)//不在攻速公式的计算中
        {
            EventsMgr.GetInstance().TriigerEvent("PlAYER_GET_GET_TARGET");
            GlobalRuntimeDataMgr.GetInstance().CurrentTarget = currentTarget;
        }
    }
    #endregion

    #region 转向目标点

    public override void SetTarget()
    {
        // Runs for AI-driven characters and for every character that is not the main actor. The
        // main actor instead turns toward its target or the stick direction below.
        if (viewProp.UseAI || (viewProp.ThisUID != PlayerManager.Instance.m_uintMainActorId) )
        {
            float distance = 0.0f;
            // distance is computed only when the target exists, is alive and lockTarget is false.
            // So the clearing below happens only when out of range; a null or dead target is
            // replaced only if the attack area returns an enemy.
            if (currentTarget == null  || currentTarget.attProp.IsDead() || !lockTarget && (distance = Vector3.Distance(currentTarget.selfTransform.position, selfTransform.position)) > viewProp.normalAttackDistance)
            {
                // 记录当前距离目标的距离,如果超出攻击距离,选择空目标
                if (distance > viewProp.normalAttackDistance)
                {
                    currentTarget = null;
                }

                GameObject target = viewProp.attackArea.GetEnemyInArea();

                if (null != target)
                {
                    currentTarget = target.GetComponent<EntityViewProp>();
                }
            }

            base.SetTarget();
        }
        else
        {
            Vector3 wantedDir;
            // 自动寻敌则转向目标,不自动则转向点击的位置
            if (null != currentTarget)
            {
                Vector3 lookDir = currentTarget.selfTransform.position;
                // Sets the look point to this character's own height, so LookAt turns it around
                // the vertical axis and does not tilt it.
                lookDir.y = selfTransform.position.y;
                selfTransform.LookAt(lookDir);
            }
            else if (null != VirtualJoyStickUI.GetInstance() && VirtualJoyStickUI.GetInstance().GetWantedDir(out wantedDir))
            {
                // With no target, faces the direction the virtual stick reports, if the stick UI
                // exists and reports one.
                selfTransform.LookAt(selfTransform.position + wantedDir);
            }
        }
    }
    #endregion

    #region 雇员移动
    //让每个雇员在规定的点集合
    public void MoveMercenaryToSamePoint(Vector3 point)
    {
        // Sends each controlled mercenary to a slot behind the given point and to its side.
        // Mercenaries already within 5 units of their slot are not moved, so small regroups do not
        // interrupt them.
        int tempType = 0;
        Vector3 targetPoint;
        MercenaryController controller = null;
        foreach (EntityViewProp mercenaryProp in viewProp.myMercenaryViewDic.Values)
        {
            if (null == mercenaryProp || !mercenaryProp.UnderControl)
            {
                continue;
            }
            controller = mercenaryProp.Controller as MercenaryController;

            // Even index gives -1 and odd index gives 1. For example index 0 gives 0*2-1 = -1 and
            // index 1 gives 1*2-1 = 1.
            tempType = (controller.MercenaryIndex % 2) * 2 - 1;// 1.-1(左)   2.1(右)   3.-1(左)    4.1(右)

            // Slot = point minus 2 units along this actor's forward, plus or minus 0.7 units along
            // its right. Because both axes follow the actor's facing and not the direction to the
            // point, the slots turn with the actor.
            targetPoint = point - viewProp.selfTransform.forward * 2 + viewProp.selfTransform.right * 0.7f * tempType;
            if (Vector3.Distance(targetPoint, controller.selfTransform.position) > 5)
            {
                controller.MoveTo(targetPoint);
            }

        }
    }
    #endregion

    #region 移动

    public override void StartMove()
    {
        // After the base start, everything reads the context of viewProp.LastCmdEvent: a
        // GameObject means follow it, otherwise the context is used as a Vector3 destination.
        base.StartMove();
		
        if (null == viewProp || viewProp.LastCmdEvent == null || viewProp.LastCmdEvent.GetContext() == null)
        {
            return;
        }
        // In the main city or during auto fight, pathfinding is tried first and MoveTo is used
        // only when StartPath returns false.
        if (GlobalRuntimeDataMgr.GetInstance().IsInMainCity() || viewProp.AutoFight)
        {
            if (null != (viewProp.LastCmdEvent.GetContext() as GameObject))
            {
                viewProp.pathPart.StartFollow((viewProp.LastCmdEvent.GetContext() as GameObject).transform);
            }
            else if (!viewProp.pathPart.StartPath(selfTransform.position, (Vector3)viewProp.LastCmdEvent.GetContext()))
            {
                viewProp.movePart.MoveTo((Vector3)viewProp.LastCmdEvent.GetContext());
            }
        }
        else
        {
            // In other scenes the character moves straight to the point, and the main actor sees a
            // ground-hit effect there.
            viewProp.movePart.MoveTo((Vector3)viewProp.LastCmdEvent.GetContext());
            // 点击地面显示特效
            if (m_iUID == PlayerManager.Instance.m_uintMainActorId)
            {
                GlobalRuntimeDataMgr.GetInstance().fingerGesturesReceiver.ShowHitTerrainEffect((Vector3)viewProp.LastCmdEvent.GetContext());
            }
        }
        if (GlobalRuntimeDataMgr.GetInstance().IsInFightScene())
        {
            MoveMercenaryToSamePoint((Vector3)viewProp.LastCmdEvent.GetContext());
        }
        // Clears ReachTarget and MeetEnemy triggers left from earlier commands, then sets the Move
        // bool for the animator.
        viewProp.SelfAnimator.ResetTrigger(GlobalDataMgr.hashTriggerReachTarget);
        viewProp.SelfAnimator.ResetTrigger(GlobalDataMgr.hashTriggerMeetEnemy);
        viewProp.SelfAnimator.SetBool(GlobalDataMgr.hashBoolMove, true);
    }

    /// <summary>
    /// Re-routes a character that is already moving. Unlike StartMove, a plain click in the main
    /// city moves directly; pathfinding is used only when the main actor view is on an auto task or
    /// this character is auto-fighting.
    /// </summary>
    public override void MoveInMove()
    {
        base.MoveInMove();

        if (null == viewProp || viewProp.LastCmdEvent == null || viewProp.LastCmdEvent.GetContext() == null)
        {
            return;
        }
        if (GlobalRuntimeDataMgr.GetInstance().IsInMainCity() || viewProp.AutoFight)
        {
            if (null != (viewProp.LastCmdEvent.GetContext() as GameObject))
            {
                viewProp.pathPart.StartFollow((viewProp.LastCmdEvent.GetContext() as GameObject).transform);
            }
            else if (PlayerManager.Instance.GetMainActorView().IsAutoTask || viewProp.AutoFight)
            {
                // 角色自动任务时需要使用寻路
                if (!viewProp.pathPart.StartPath(selfTransform.position, (Vector3)viewProp.LastCmdEvent.GetContext()))
                {
                    viewProp.movePart.MoveTo((Vector3)viewProp.LastCmdEvent.GetContext());
                }
            }
            else
            {
                viewProp.movePart.MoveTo((Vector3)viewProp.LastCmdEvent.GetContext());
            }
        }
        else
        {
            viewProp.movePart.MoveTo((Vector3)viewProp.LastCmdEvent.GetContext());
            // 点击地面显示特效
            if (m_iUID == PlayerManager.Instance.m_uintMainActorId)
            {
                GlobalRuntimeDataMgr.GetInstance().fingerGesturesReceiver.ShowHitTerrainEffect((Vector3)viewProp.LastCmdEvent.GetContext());
            }
        }
        // Unlike StartMove, mercenaries are regrouped here in any scene when the context is a point.
        if (viewProp.LastCmdEvent.GetContext() is Vector3)
        {
            MoveMercenaryToSamePoint((Vector3)viewProp.LastCmdEvent.GetContext());
        }
        // The Move bool is left as it is because the character is already in a move state; only
        // the stale triggers are cleared.
        viewProp.SelfAnimator.ResetTrigger(GlobalDataMgr.hashTriggerReachTarget);
        viewProp.SelfAnimator.ResetTrigger(GlobalDataMgr.hashTriggerMeetEnemy);
    }

    /// <summary>
    /// 设置角色移动的目标点
    /// </summary>
    public void MoveTo(Vector3 point)
    {
		// The command is given to viewProp first, because MoveInMove and StartMove both read
		// viewProp.LastCmdEvent.
		var cmd = new ActorCmdEvent(point, (int)ActorCmdEvent.EnumActorCmdType.MOVE_TO);
        viewProp.GotCmdEvent(cmd);
        // Chooses by the current animator state's tag: already moving means re-route, otherwise
        // start a new move.
        if (currentState.tagHash == GlobalDataMgr.hashTagMove)
        {
            MoveInMove();
        }
        else
        {
            StartMove();
        }
    }

    /// <summary>
    /// Applies a synced stick update: x and y are the stick axes and deltaPos is the position
    /// correction to apply.
    /// </summary>
    public void ParseSyncMoveMsg(float x, float y, Vector3 deltaPos)
    {
        m_fMoveX = x;
        m_fMoveY = y;
        m_vecDeltaPos = deltaPos;
        // A correction longer than 1 unit is applied at once. A shorter one is blended in at 6
        // units per second: 0.3 units at 60 fps moves 0.1 per frame and finishes in 3 frames.
        if (m_vecDeltaPos.magnitude > 1)
        {
            viewProp.selfTransform.position += m_vecDeltaPos;
            m_vecDeltaPos = Vector3.zero;
        }
        else
        {
            m_vecAdjustSpeed = m_vecDeltaPos.normalized * 6;
        }

        // If |x|+|y| is above 0.01, the stick counts as held and the replay coroutine is started
        // once; otherwise the path ends and the coroutine stops.
        if (Mathf.Abs(x) + Mathf.Abs(y) > 0.01f)
        {
            if (!m_iSendMoveMsgCorotinue)
            {
                // Started by name because StopCoroutine with a string stops only coroutines that
                // were started with the same string.
                StartCoroutine("KeepSendVirtualStickMoveMsg");
                m_iSendMoveMsgCorotinue = true;
            }
        }
        else
        {
            ReachPathTarget();
            StopCoroutine("KeepSendVirtualStickMoveMsg");
            m_iSendMoveMsgCorotinue = false;
        }
    }

    public IEnumerator KeepSendVirtualStickMoveMsg()
    {
        // Runs until ParseSyncMoveMsg stops it. Each frame it first spends part of the correction,
        // then every third frame it replays the stick.
        while (true)
        {
            if (m_vecDeltaPos.sqrMagnitude > 0)
            {
                Vector3 deltaOffset = m_vecAdjustSpeed * Time.deltaTime;
                // Moves by one frame's share unless the remaining correction is smaller, in which
                // case it applies what is left and zeroes it, so it never overshoots.
                if (m_vecDeltaPos.magnitude > deltaOffset.magnitude)
                {
                    m_vecDeltaPos -= deltaOffset;
                    viewProp.selfTransform.position += deltaOffset;
                }
                else
                {
                    viewProp.selfTransform.position += m_vecDeltaPos;
                    m_vecDeltaPos = Vector3.zero;
                }
            }

            // Replays the stick only when Time.frameCount is a multiple of 3;
            // StartVirtualStickMove still applies its own angle and time check.
            if (Time.frameCount % 3 == 0)
            {
                StartVirtualStickMove(m_fMoveX, m_fMoveY);
            }
            // Waiting for the end of the frame makes the loop run once per rendered frame.
            yield return new WaitForEndOfFrame();
        }
    }

    /// <summary>
    /// Turns stick axes into a command: a destination 6 units away in the stick direction relative
    /// to the camera. It does nothing without a main camera or while sitting down.
    /// </summary>
    public void StartVirtualStickMove(float x, float y)
    {
        Vector3 moveDir = Vector3.zero;

        if (false == (bool)Camera.main)
        {
            return;
        }

        if (viewProp.Controller.currentState.IsName("SitDown"))
        {
            return;
        }

        // Atan(x / y) gives the stick angle in radians. Both the previous angle and lastSyncTime
        // are updated only when a command goes out.
        float newAngle = Mathf.Atan(x / y);
        // Example: last angle 0.10 rad, new angle 0.15 rad (about 2.9 degrees of change), 0.1 s
        // later: both are under their limits, so the update is dropped.
        if (Mathf.Abs(newAngle - lastAngle) < validDeltaAngle * Mathf.Deg2Rad && Time.time - lastSyncTime < validDeltaTime)
        {
            return;
        }

        lastAngle = newAngle;
        lastSyncTime = Time.time;

        // The camera forward is flattened to the horizontal plane so that pushing up on the stick
        // moves along the ground and not toward the sky.
        Vector3 CameraForward = new Vector3(Camera.main.transform.forward.x, 0, Camera.main.transform.forward.z).normalized;
        moveDir = viewProp.selfTransform.position +
            (CameraForward * y + Camera.main.transform.right * x).normalized * 6;

        // In a skill state whose skill has canControl, the stick only turns the character
        // (CHANGEDIRETION); a skill without canControl ignores the stick.
        if (viewProp.Controller.currentState.tagHash == GlobalDataMgr.hashTagSkill)
        {
            if (DictMgr.GetInstance().SkillInfoDic.ContainsKey(viewProp.Controller.currSkillId) &&
                DictMgr.GetInstance().SkillInfoDic[viewProp.Controller.currSkillId].canControl == true)
            {
				ActorCmdEvent cmdEvent = new ActorCmdEvent(moveDir, (int)ActorCmdEvent.EnumActorCmdType.CHANGEDIRETION);
                if (GlobalDataMgr.IsSelfPlayer(viewProp))
                {
                    GlobalRuntimeDataMgr.GetInstance().fingerGesturesReceiver.ParseCmdEvent(cmdEvent);
                }
                else
                {
                    GlobalRuntimeDataMgr.GetInstance().fingerGesturesReceiver.ParseOtherPlayerCmd(viewProp, cmdEvent);
                }
            }
        }
        else if (viewProp.Controller.currentState.nameHash == GlobalDataMgr.hashPowerCollect)
        {
            ActorCmdEvent cmdEvent = new ActorCmdEvent(moveDir, (int)ActorCmdEvent.EnumActorCmdType.CHANGEDIRETION);
            if (GlobalDataMgr.IsSelfPlayer(viewProp))
            {
                GlobalRuntimeDataMgr.GetInstance().fingerGesturesReceiver.ParseCmdEvent(cmdEvent);
            }
            else
            {
                GlobalRuntimeDataMgr.GetInstance().fingerGesturesReceiver.ParseOtherPlayerCmd(viewProp, cmdEvent);
            }
        }
        else if (viewProp.ThisUID != PlayerManager.Instance.m_uintMainActorId || GlobalRuntimeDataMgr.GetInstance().fingerGesturesReceiver.HandleCmd)
        {
            ActorCmdEvent cmdEvent = new ActorCmdEvent(moveDir, (int)ActorCmdEvent.EnumActorCmdType.MOVE_TO);
            // The self player's command goes through ParseCmdEvent; any other player's goes
            // through ParseOtherPlayerCmd together with its view.
            if (GlobalDataMgr.IsSelfPlayer(viewProp))
            {
                GlobalRuntimeDataMgr.GetInstance().fingerGesturesReceiver.ParseCmdEvent(cmdEvent);
            }
            else
            {
                GlobalRuntimeDataMgr.GetInstance().fingerGesturesReceiver.ParseOtherPlayerCmd(viewProp, cmdEvent);
            }
        }
    }

    #endregion

    #region 技能使用

	/// <summary>
	/// Stops the move animation, resets the command hash and fires USE_SKILL with this object as
	/// both event parameters before the base handles the id.
	/// </summary>
	public override void SetNormalAttackId(int id)
    {
        viewProp.SelfAnimator.SetBool(GlobalDataMgr.hashBoolMove, false);        
        viewProp.ResetCmdEventHash();
        EventsMgr.GetInstance().TriigerEvent("USE_SKILL", new EventTriggerParam(this.gameObject, this.gameObject));
        base.SetNormalAttackId(id);
    }

    /// <summary>
    /// The index plus a fixed offset for the career gives the wolf skill id. Fighter and archer use
    /// the same offset, and a career not listed keeps the raw index. The base is then called with
    /// command type 0.
    /// </summary>
    public void SetWolfNormalAttackID(int index)
    {
        currSkillId = index;
        switch (viewProp.attProp.GetCarrer())
        {
            case (int)RoleClass.ROLE_FIGHTER:
                currSkillId += 1062;
                break;
            case (int)RoleClass.ROLE_ASSASSIN:
                currSkillId += 1246;
                break;
            case (int)RoleClass.ROLE_ARCHER:
                currSkillId += 1062; 
                break;
            case (int)RoleClass.ROLE_MASTER:
                currSkillId += 1158; 
                break;
            default:
                break;
        }

        viewProp.skillPart.OnUseSkill(currSkillId);
        viewProp.aiPart.SetLastSkillID(currSkillId);
        viewProp.SelfAnimator.SetBool(GlobalDataMgr.hashBoolMove, false);
        base.SetSkillID(0);
    }

    public void SetWolfSkillID(int cmd)
    {
        // A gesture that maps to a skill not in skillIdList is ignored.
        int skillid = viewProp.skillPart.GetSkillIDFromGestureType(cmd);

        if (!viewProp.skillPart.skillIdList.Contains(skillid))
        {
            return;
        }

        currSkillId = skillid;
        viewProp.skillPart.OnUseSkill(currSkillId);
        viewProp.aiPart.SetLastSkillID(currSkillId);
        viewProp.SelfAnimator.SetBool(GlobalDataMgr.hashBoolMove, false);
        EventsMgr.GetInstance().TriigerEvent("USE_SKILL", new EventTriggerParam(this.gameObject, this.gameObject));
        base.SetSkillID(0);
    }

    /// <summary>
    /// param is "cmdType,weaponType". With fewer than two parts nothing happens; a field that fails
    /// to parse becomes 0. A weaponType above 1 is passed as the true flag, so "5,2" means command
    /// 5 with the flag set.
    /// </summary>
    public void SetSkillIdByCmd(string param)
    {
        string[] tempArray = param.Split(',');
        if (tempArray.Length > 1)
        {
            int cmdType = 0;
            int weaponType = 0;
            int.TryParse(tempArray[0], out cmdType);
            int.TryParse(tempArray[1], out weaponType);

            int skillid = viewProp.skillPart.GetSkillIDFromGestureType(cmdType,weaponType>1);

            // -1 from the gesture lookup means no skill, and the command is dropped before any
            // state changes.
            if (skillid == -1)
            {
                return;
            }

            currSkillId = skillid;
            viewProp.skillPart.OnUseSkill(currSkillId);
            if(null != viewProp.LastCmdEvent && cmdType == (int)ActorCmdEvent.EnumActorCmdType.NormalAttack)
            {
                Vector3 dir = (Vector3)(viewProp.LastCmdEvent.GetContext());
                dir -= selfTransform.position;
            }

            viewProp.aiPart.SetLastSkillID(currSkillId);
            viewProp.SelfAnimator.SetBool(GlobalDataMgr.hashBoolMove, false);
            EventsMgr.GetInstance().TriigerEvent("USE_SKILL", new EventTriggerParam(this.gameObject, this.gameObject));
            base.SetSkillID(cmdType);
        }
    }

	public override void SetSkillID(int cmdType)
    {
        // The skill id comes from ActorAIPart, so aiPart must be an ActorAIPart; -1 means no skill
        // and nothing else happens.
        int skillid = (viewProp.aiPart as ActorAIPart).GetSkillIdByCmdType(cmdType);

        if (skillid == -1)
        {
            return;
        }


        currSkillId = skillid;
        viewProp.skillPart.OnUseSkill(currSkillId);
        if(viewProp.LastCmdEvent != null && cmdType == (int)ActorCmdEvent.EnumActorCmdType.NormalAttack)
        {
            Vector3 dir = (Vector3)(viewProp.LastCmdEvent.GetContext());
            dir -= selfTransform.position;
        }

        viewProp.aiPart.SetLastSkillID(currSkillId);
        viewProp.SelfAnimator.SetBool(GlobalDataMgr.hashBoolMove, false);
        EventsMgr.GetInstance().TriigerEvent("USE_SKILL", new EventTriggerParam(this.gameObject, this.gameObject));
        base.SetSkillID(cmdType);
    }

    
    /// <summary>
    /// Returns the angle from fwd to targetDir on a 0 to 360 scale, with the side taken from the
    /// cross product's sign along up. In Unity's left-handed axes, fwd (0,0,1) and targetDir
    /// (1,0,0) give a cross product of (0,1,0), so the result is 360-90 = 270. Parallel or exactly
    /// opposite directions give a zero cross product and return 0.
    /// </summary>
    float AngleDir(Vector3 fwd, Vector3 targetDir, Vector3 up) {
        Vector3 perp = Vector3.Cross(fwd, targetDir);
        float dir = Vector3.Dot(perp, up);

        if (dir > 0.0) {
            return 360.0f - Vector3.Angle(fwd, targetDir);
        } else if (dir < 0.0) {
            return Vector3.Angle(fwd, targetDir);
        } else {
            return 0.0f;
        }
    }
    #endregion

    #region 闪避

    public override void StartDodge(float speed)
    {
        // Invincible and passing through players and monsters until StopDodge, which is added to
        // run at the next animator state change.
        SetInvicible(1);
        IgnoreCollisionPlayerAndMonster(true);

        AnimatorStateChangeDelegateNoParam  += StopDodge;
    }

    public override void StopDodge()
    {
        AnimatorStateChangeDelegateNoParam  -= StopDodge;
        // Keeps only the vertical part of the velocity, so the dodge's sideways speed stops while
        // falling continues.
        viewProp.movePart.SelfVelocity= Vector3.up * viewProp.movePart.SelfVelocity.y;
        SetInvicible(0);
        IgnoreCollisionPlayerAndMonster(false);
    }
    #endregion

    #region 冲撞

    public override void SetCrashDir()
    {
        // Without a command point it returns before base.SetCrashDir runs.
        if (null == viewProp.LastCmdEvent || viewProp.LastCmdEvent.GetContext() == null)
        {
            return;
        }
        Vector3 lookDir = (Vector3)viewProp.LastCmdEvent.GetContext();
        // Faces the last command point at this character's own height so the crash stays
        // horizontal.
        lookDir.y = selfTransform.position.y;
        selfTransform.LookAt(lookDir);
        base.SetCrashDir();
    }
    public override void StartCrash(float speed)
    {
        SetCrashDir();
        base.StartCrash(speed);
        // Damages each enemy in the attack area along direction 0, skipping controllers already in
        // rushAffectController. rushNum starts at 1 and goes up after each hit that succeeds, so
        // the second enemy hit gets 2.
        List<EntityViewProp> targets = new List<EntityViewProp>();
        viewProp.attackArea.GetEnemyInSpecifiedDirAttackArea(0, ref targets); 
        int rushNum = 1;
        foreach (EntityViewProp target in targets)
        {
            if(rushAffectController.Contains(target.Controller))
            {
                continue;
            }

            if(DamageCalculator.GetInstance().CalculateDamage(viewProp,target,currSkillId,(int)DamageCalculator.DamageType.NORMAL,rushNum))
            {
                rushNum++;
                rushAffectController.Add(target.Controller);
            }
        }
    }
    #endregion

    #region 下坠运动

    public override void StartDropDown()
    {
        base.StartDropDown();
        // Collisions with players and monsters stay off until JumpLand turns them back on.
        IgnoreCollisionPlayerAndMonster(true);
        // The velocity is replaced, not added to, so any sideways motion stops during the drop.
        viewProp.movePart.SelfVelocity = Vector3.up * dropDownSpeed;
    }
    public override void JumpLand()
    {
        base.JumpLand();
        IgnoreCollisionPlayerAndMonster(false);
    }

    public override void StartJumpUp()
    {
        base.StartJumpUp();
        // EndJumpUp does not turn collisions back on, so they stay off from the jump through the
        // fall until JumpLand.
        IgnoreCollisionPlayerAndMonster(true);
    }

    public override void EndJumpUp()
    {
        base.EndJumpUp();
        
    }
    #endregion




    #region QTE攻击

    /// <summary>
    /// param is "start,end,avatarTarget,boneName". The parse calls throw on a bad or missing field.
    /// The named bone is looked up on qteGhost during a QTE-tagged state, and on currentTarget
    /// otherwise.
    /// </summary>
    public override void MatchSpecialPartToPoint(string param)
    {
        string[] tempArray = param.Split(',');
        float start = float.Parse(tempArray[0]);
        float end = float.Parse(tempArray[1]);
        AvatarTarget target = (AvatarTarget)(int.Parse(tempArray[2]));
        // If no child transform has the given name this stays at the world origin, and the match
        // aims there.
        Vector3 targetPoint = Vector3.zero;
        // 玩家冲刺QTE攻击时角色与怪物的身体部位对齐
        if (viewProp.Controller.currentState.tagHash == GlobalDataMgr.hashTagQTE)
        {
            foreach (var tempTransform in qteGhost.GetComponentsInChildren<Transform>())
            {
                if (tempTransform.name.Equals(tempArray[3]))
                {
                    targetPoint = tempTransform.position;
                    break;
                }
            }
        }
        // 怪物alert命令电击攻击时怪物与玩家的身体部位对齐
        else
        {
            foreach (var tempTransform in currentTarget.GetComponentsInChildren<Transform>())
            {
                if (tempTransform.name.Equals(tempArray[3]))
                {
                    targetPoint = tempTransform.position;
                    break;
                }
            }
        }
		Debug.Log("part=" + target.ToString() + "   targetPoint=" + targetPoint);
        // A position weight of Vector3.one with rotation weight 0 matches only the body part's
        // position, between normalized times start and end, and keeps the current rotation.
        viewProp.SelfAnimator.MatchTarget(targetPoint, selfTransform.rotation, target, new MatchTargetWeightMask(Vector3.one, 0.0f), start, end);
        

    }

    public void QTEConfront()
    {       
        // Shows the QTE UI with the monster's m_fQtePower, then turns the player and the monster
        // to face each other at their own heights.
        UIManager.GetInstance().SendMsgToWndUI((int)EnWndID.eUnderground_Main, (int)EnWndMsgID.WM_SHOWQTE, ((qteTarget.attProp as MonsterProp).m_fQtePower));
        Vector3 dir = qteTarget.selfTransform.position;
        dir.y = selfTransform.position.y;
        selfTransform.LookAt(dir);
        dir = selfTransform.position;
        dir.y = qteTarget.selfTransform.position.y;
        qteTarget.selfTransform.LookAt(dir);
        isInQTE = true;
        // Sets isInQTE and locks the target for the duel; for the self player HideQteUI is added
        // to run if the view is destroyed.
        LockTarget();
        if(GlobalDataMgr.IsSelfPlayer(viewProp))
        {
            viewProp.OnDestroyDelegate += HideQteUI;
        }        
    }

    public void CreateQteVsEffect()
    {
        // The "QTEClick" effect appears 1 unit above the midpoint between the player and
        // qteTarget.
        Vector3 pointBetween = (qteTarget.selfTransform.position + selfTransform.position) / 2;
        GameObject tempEffect = FireEffectAddReturn("QTEClick");
        tempEffect.transform.position = pointBetween + Vector3.up;
    }

    /// <summary>
    /// Starts the duel: the player becomes invincible, the two face each other, this character and
    /// every monster sleep, and the QTE animator state plays. The monster AI starts its side of the
    /// duel. Both fighters are then pulled together if needed, the VS effects, camera shake and
    /// slow time follow, and after 0.1 s nearby enemies are knocked back.
    /// </summary>
    public IEnumerator FireQTE(EntityViewProp target)
    {
        qteTarget = target;        
        isInQTE = true;
        // 无敌，无法被打断
        SetInvicible(1);
        // Clears the end trigger and success flag left by any earlier duel before the QTE state
        // plays.
        viewProp.SelfAnimator.ResetTrigger(GlobalDataMgr.hashTriggerQTEEnd);
        viewProp.SelfAnimator.SetBool(GlobalDataMgr.hashBoolQTESuccess, false);        
        // 面向怪物
        Vector3 targetPoint = qteTarget.selfTransform.position;
        targetPoint.y = selfTransform.position.y;
        selfTransform.LookAt(targetPoint);
        // 怪物面向玩家
        targetPoint = selfTransform.position;
        targetPoint.y = qteTarget.selfTransform.position.y;        
        qteTarget.selfTransform.LookAt(targetPoint);
        // 怪物进入alert，休眠
        Sleep();
        MonsterManager.Instance.SleepAllMonster();

		// 运行qte命令
		viewProp.SelfAnimator.Play(GlobalDataMgr.hashQTE);
        (qteTarget.aiPart as BaseMonsterAI).FireQTE(viewProp);        
        // 移动角色与目标之间的位置
        targetPoint = (qteTarget.selfTransform.position + selfTransform.position) / 2;        
        // The effect point is taken from the midpoint before any repositioning and is not changed
        // by it.
        Vector3 effectPoint = targetPoint + Vector3.up;        
        Vector3 dir = qteTarget.selfTransform.position - selfTransform.position;

        if (dir.magnitude > qteDis)
        {
            dir.y = 0;
            dir = dir.normalized;
            // 玩家角色到中点
            targetPoint -= qteDis / 2 * dir;
            Vector3 playerTargetPoint = CommonTool.GetTerrainPosByXAndY(targetPoint.x, targetPoint.z);
            // 怪物到中点
            targetPoint += qteDis * dir;
            Vector3 monsterTargetPoint = CommonTool.GetTerrainPosByXAndY(targetPoint.x, targetPoint.z);
            selfTransform.position = playerTargetPoint;
            qteTarget.selfTransform.position = monsterTargetPoint;
        }

        // QTE发招时的斗气U字形冲刺特效
        qteVsEffect_Self = FireEffectAddReturn("QTEVS");
        qteVsEffect_Self.transform.position = effectPoint;
        // 怪物斗气特效
        qteVsEffect_Enemy = qteTarget.Controller.FireEffectAddReturn("QTEVS");
        qteVsEffect_Enemy.transform.position = effectPoint;
        // 冲刺前对镜头的z偏移抖动
        StartCoroutine(ShakeCameraForQte());
        QTEConfront();
		TimeScaleManager.Scale (0.3f, 0.2f,false);
        // 命中特效
        GameObject effect = FireEffectAddReturn("Actor_1_Skill7");
        effect.transform.position = targetPoint;
        yield return new WaitForSeconds(0.1f);
        // 击退怪物在攻击范围外
        BeatBackEnemyInAreaExceptOne(effectPoint, 5, 30, qteTarget.selfGameObject);
        FireEffect("NPC_elin_zhengji");
    }
    
    public IEnumerator ShakeCameraForQte()
    {
        // Waits one frame end, then ends any running shake before zooming, so the QTE shake starts
        // from the new camera position.
        yield return new WaitForEndOfFrame();
        ShakeCamera.EndShake();
        OrbitGameObject.Instance.m_currCameraMode.Zoom(0.7f, 0f);
        OrbitGameObject.Instance.m_currCameraMode.UpdatePositon();
        ShakeCamera.Shake(0.5f, 0.5f, ShakeCamera.ShakeMode.QteShake);
    }

    /// <summary>
    /// Ends the duel as a win: hides the UI, removes both VS effects through their owners, sets the
    /// success bool and end trigger, and passes the ghost level to the animator. It creates the
    /// ghost that the later QTE attack steps need and resets the camera zoom.
    /// </summary>
    public void QTESuccess()
    {
        if(GlobalDataMgr.IsSelfPlayer(viewProp))
        {
            HideQteUI();
        }        
        DestroyEffect(qteVsEffect_Self.transform);
        qteTarget.Controller.DestroyEffect(qteVsEffect_Enemy.transform);
        viewProp.SelfAnimator.SetBool(GlobalDataMgr.hashBoolQTESuccess, true);
        viewProp.SelfAnimator.SetTrigger(GlobalDataMgr.hashTriggerQTEEnd);
        //额外处理
        viewProp.SelfAnimator.SetInteger(GlobalDataMgr.hashIntQTELevel, (qteTarget.attProp as MonsterProp).m_nGhostLevel);
        // Ghost level and ghost creation read qteTarget, like the rest of the duel.
        qteGhost = EvilghostManager.Instance.CreateGhost(qteTarget, viewProp);
        (qteTarget.aiPart as BaseMonsterAI).BeQTESuccess(viewProp);
        OrbitGameObject.Instance.m_currCameraMode.ResetZoomRate();
    }

    public void QTEAttackStart()
    {
        // Begins the QTE attack: collisions off, black background, and a space effect.
        // QTEAttackEnd is added to both the state-change and destroy delegates and removes itself
        // from both, so it runs once, whichever comes first.
        IgnoreCollisionWithPlayerAndMonster();
        BlackBack();
        spaceEffect = viewProp.Controller.FireEffectAddReturn("SpaceTeXiao");
        viewProp.Controller.AnimatorStateChangeDelegateNoParam  += QTEAttackEnd;
        viewProp.OnDestroyDelegate += QTEAttackEnd;
    }

    public void QTEAttackEnd()
    {
        // Undoes QTEAttackStart in reverse: removes both subscriptions and the effect, ends
        // invincibility, restores collisions and the background. It unlocks the target, wakes this
        // character and all monsters, and kills the ghost.
        viewProp.Controller.AnimatorStateChangeDelegateNoParam  -= QTEAttackEnd;
        viewProp.OnDestroyDelegate -= QTEAttackEnd;
        if (null != spaceEffect)
        {
            viewProp.Controller.DestroyEffect(spaceEffect.transform);
        }
        SetInvicible(0);
        ResetCollisionWithPlayerAndMonster();
        RemoveBlackBack();

        UnlockTarget();
        isInQTE = false;
        Wakeup();
        qteGhost.GetComponent<EvilghostController>().Dead();
        MonsterManager.Instance.WakeUpMonster();
        // 清除QTE状态时怪物的结果处理
        if (null != viewProp.ghostAttackEndDelegate)
        {
            // Gives qteTarget to any listener of ghostAttackEndDelegate; with none set, nothing
            // happens.
            viewProp.ghostAttackEndDelegate(qteTarget);
        }        
    }

    public void ShowQTEHitNum(int num)
    {
        // Needs qteGhost, which exists only after QTESuccess.
        qteGhost.GetComponent<EvilghostController>().ShowHitNum(num);
    }

    public void HideQteUI()
    {
        // Removes itself from OnDestroyDelegate, so the hook added in QTEConfront is cleared once
        // the UI is hidden.
        if (GlobalDataMgr.IsSelfPlayer(viewProp))
        {
            viewProp.OnDestroyDelegate -= HideQteUI;
            UIManager.GetInstance().SendMsgToWndUI((int)EnWndID.eUnderground_Main, (int)EnWndMsgID.WM_HIDEQTE, null);
        }
    }

    public void QTEFailed()
    {
        // The VS effects go straight back to the player effect pool here; if GetEffectPool returns
        // null they are left in place.
        SpawnPool pool = GetEffectPool();

        if (null != pool)
        {
            pool.Despawn(qteVsEffect_Self.transform);
            pool.Despawn(qteVsEffect_Enemy.transform);         
        }
        
        viewProp.SelfAnimator.SetBool(GlobalDataMgr.hashBoolQTESuccess, false);
        viewProp.SelfAnimator.SetTrigger(GlobalDataMgr.hashTriggerQTEEnd);
        if (GlobalDataMgr.IsSelfPlayer(viewProp))
        {
            HideQteUI();
        }
        // isInQTE is cleared before the monster AI hears of the failure.
        isInQTE = false;
        (qteTarget.aiPart as BaseMonsterAI).BeQTEFailed(viewProp);
        SetInvicible(0);
        // Two skill damage events with a shake animation: the first has the player as attacker and
        // the monster as target, and is handed to the player's GotDamage. The second has the
        // monster as attacker and the player as target, and goes to the monster's GotDamage.
        ApplyDamageEvent atkEvt1 = new ApplyDamageEvent(
            (int)DamageAttackType.Skill,
            (byte)qteTarget.livingType,
            viewProp,
            qteTarget, //怪
            (int)DamageAttackType.Skill,
            new HurtInfo((int)DamageAttackType.Skill, (int)HurtAnimationType.Shake, new Vector3(0, 0, 10)));
        viewProp.GotDamage(atkEvt1);
        ApplyDamageEvent atkEvt = new ApplyDamageEvent(
            (int)DamageAttackType.Skill,
            (byte)viewProp.livingType,
            qteTarget,	//怪
            viewProp, //人物
            (int)DamageAttackType.Skill,
            new HurtInfo((int)DamageAttackType.Skill, (int)HurtAnimationType.Shake, new Vector3(0, 0, 10)));
        qteTarget.GotDamage(atkEvt);
        // The monster heals 20% of its maximum HP; with MaxHp 1000 it gets 200 back.
        qteTarget.attProp.RecoverHp(qteTarget.attProp.MaxHp * 20 / 100);
        UnlockTarget();
        OrbitGameObject.Instance.m_currCameraMode.ResetZoomRate();
        
        Wakeup();
        MonsterManager.Instance.WakeUpMonster();
    }
    #endregion

    #region 死亡
    public override void ActiveDeadMode()
    {
        base.ActiveDeadMode();
        
        // Tells PlayerManager of the death, then plays the lose sound and a voice for the career.
        // Careers not listed, such as the archer, get no voice.
        PlayerManager.Instance.PlayerDead(m_iUID);

        //死亡音效
        AudioManager.PlayAudioByKey("UICLIPS_LOSE");
        //角色死亡语音
        switch (viewProp.attProp.GetCarrer())
        {
            case (int)RoleClass.ROLE_FIGHTER:
                PlaySound("CLIP_DEATH_ZHANSHI");
                break;
            case (int)RoleClass.ROLE_ASSASSIN:
                PlaySound("CLIP_DEATH_CIKE");
                break;
            case (int)RoleClass.ROLE_MASTER:
                PlaySound("CLIP_DEATH_FASHI");
                break;
            default:
                break;
        }

        // Only the main actor gets a death UI message, with a mode value chosen by scene: PVE
        // gives 1 or 2, multi battlefield 3, big world 2. Other scenes send no message.
        if (m_iUID == PlayerManager.Instance.m_uintMainActorId)
        {
            if (GlobalRuntimeDataMgr.GetInstance().IsInPVE())
            {
                MonsterManager.Instance.RemoveMonstersDebuff();

                uint totalCount = CommonAttrMgr.GetInstance().GetCommonAttrFromMemoryByKey((uint)ProtoCmd.GameAttr.ATTR_PLAYER_SCENE_RELIVE);
                uint leftCount = CommonAttrMgr.GetInstance().GetCommonAttrFromMemoryByKey((uint)ProtoCmd.GameAttr.ATTR_PLAYER_SCENE_RELIVE_MAX);
                // The ATTR_PLAYER_SCENE_RELIVE value is compared with
                // ATTR_PLAYER_SCENE_RELIVE_MAX; reaching or passing it selects mode 2. Example: 1
                // against 1 gives mode 2, and 0 against 1 gives mode 1.
                if (totalCount >= leftCount)
                {
                    UIManager.GetInstance().SendMsgToWndUI((int)EnWndID.eUnderground_Main, (int)EnWndMsgID.WM_PLAYERDIE, 2);
                }
                else
                {
                    UIManager.GetInstance().SendMsgToWndUI((int)EnWndID.eUnderground_Main, (int)EnWndMsgID.WM_PLAYERDIE, 1);
                }
            }
            else if (GlobalRuntimeDataMgr.GetInstance().IsInMultiBattlefield())
            {
                UIManager.GetInstance().SendMsgToWndUI((int)EnWndID.eUnderground_Main, (int)EnWndMsgID.WM_PLAYERDIE, 3);
            }
            else if (GlobalRuntimeDataMgr.GetInstance().IsInBigWorld())
            {
                UIManager.GetInstance().SendMsgToWndUI((int)EnWndID.eUnderground_Main, (int)EnWndMsgID.WM_PLAYERDIE, 2);
            }
        }
        
    }

    public void HideRespawnDialog()
    {
        if (null != deadMsgBox)
        {
            Msgbox.Hide(deadMsgBox);
            deadMsgBox = null;
        }
    }

    public void DeadMessageBoxCallBack(MessageBox.EnButtonClick enClick)
    {
        // The yes choice requests leaving the field scene only when the player has fewer than 20
        // diamonds; with 20 or more nothing happens here.
        if (MessageBox.EnButtonClick.eYes == enClick)//原地重生
        {
            if (GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Diamond < 20)
            {
                FieldSceneNetwork.GetInstance().RequestLeaveFieldScene();
            }
        }
        else//回城重生
        {
            FieldSceneNetwork.GetInstance().RequestLeaveFieldScene();
        }
    }

    public void GetResepawnMsg(List<uint> buffIdList)
    {
        if (null == viewProp || null == viewProp.SelfAnimator)
        {
            return;
        }

        // A wolf first returns to the human model and plays the underground respawn state
        // directly; a human gets the respawn trigger instead.
        if (isWolfModel)
        {
            ChangeToHumanModel();
            isWolfModel = false;
            viewProp.SelfAnimator.Play(GlobalDataMgr.hashRespawnInUnderground);
        }
        else
        {
            viewProp.SelfAnimator.SetTrigger(GlobalDataMgr.hashTriggerRespawn);
        }
        if (GlobalDataMgr.IsSelfPlayer(viewProp))
        {
            UIManager.GetInstance().SendMsgToWndUI((int)EnWndID.eUnderground_Main, (int)EnWndMsgID.MSG_PLAYER_INFO_HIDE_RESULT_NEW, null);
            UIManager.GetInstance().SendMsgToWndUI((int)EnWndID.eUnderground_Main, (int)EnWndMsgID.WM_PLAYERREBORN, null);
        }
        // 执行buff需要在复活动作执行之后，并且等角色状态isdead置为false
        StartCoroutine(AddBuffAfterRespawn(buffIdList));
    }

    private IEnumerator AddBuffAfterRespawn(List<uint> buffIdList)
    {
        // Checks every 0.1 s; if the character never revives, the loop goes on until the
        // component's object is destroyed.
        while (viewProp.attProp.IsDead())
        {
            yield return new WaitForSeconds(0.1f);
        }
        // A null list simply adds nothing.
        if (null != buffIdList)
        {
            foreach (uint buffId in buffIdList)
            {
                viewProp.buffManager.AddBuff((int)buffId, null);
            }
        }
    }

    public override void Respawn()
    {
        base.Respawn();
        viewProp.attProp.Respawn();
        // Gives respawnInvicibleTime seconds of invincibility, 3 by default, after the base and
        // attribute respawn.
        SetInvicibleForTime(respawnInvicibleTime);
    }
    #endregion

    #region 变身
    public void FireChangeShapeSkill()
    {
        // Ignored while a shape change is running or already in wolf form; otherwise sends a
        // ChangeShape command with no context.
        if (isChangingShape || isWolfModel)
        {
            return;
        }
        viewProp.GotCmdEvent(new ActorCmdEvent(null, (int)ActorCmdEvent.EnumActorCmdType.ChangeShape));
    }

    /// <summary>
    /// 通过循环发消息的方式实现持续变狼技能, 狼人角色碰到砖石改变狼人状态,并且不影响循环发命令
    /// </summary>
    public IEnumerator ParseChangeShapeMessage()
    {
        // Resends the ChangeShape command every 0.5 s until the change starts, the wolf form is
        // active, or the character dies.
        while (!isChangingShape && !isWolfModel && !viewProp.attProp.IsDead())
        {
            viewProp.GotCmdEvent(new ActorCmdEvent(null, (int)ActorCmdEvent.EnumActorCmdType.ChangeShape));
            yield return new WaitForSeconds(0.5f);
        }
    }

    /// <summary>
    /// 在特殊时间状态下狼人使用的出场动作（跳起变身）
    /// </summary>
    public void PlayChangeToWolfAnimat()
    {
        viewProp.SelfAnimator.Play(GlobalDataMgr.hashChangeToWolf);
    }

    public void FireChangeShapeStartEffect()
    {        
        // Invincible during the change animation; ChangeShapeAnimationEnd is added to undo this at
        // the next animator state change.
        SetInvicible(1);
        string effectName = "BianShen0";
        FireEffect(effectName);
        isChangingShape = true;
        AnimatorStateChangeDelegateNoParam  += ChangeShapeAnimationEnd;
    }

    void ChangeShapeAnimationEnd()
    {
        // Calling it directly or through the delegate has the same effect; removing a handler that
        // is not subscribed does nothing.
        SetInvicible(0);
        isChangingShape = false;
        AnimatorStateChangeDelegateNoParam  -= ChangeShapeAnimationEnd;
    }

    public void FireChangeShapeCompleteEffect()
    {            
        // Needs AddWolfModel to have run, because ChangeToWolfModel uses both stored models.
        ChangeToWolfModel();
        changeWolfmanStartTime = Time.realtimeSinceStartup;
        // The wolf time limit is scheduled here only when HP is not synced with the server;
        // otherwise ChangeShapeEnd must be called from elsewhere.
        if (!CombatSyncNetWork.GetInstance().IfSyncServerHP())     // 单机模式才做血月时间计算
        {
            Invoke("ChangeShapeEnd", (viewProp.attProp as FightProp).keepWolfmanStateTime);        
        }
        // Called directly here as well, so the shape-change state ends now and not at the next
        // state change.
        ChangeShapeAnimationEnd();        
    }

    public void ChangeShapeEnd()
    {
        // Cancels any scheduled call first, so a direct call here does not leave a second call
        // waiting.
        CancelInvoke("ChangeShapeEnd");
        // A dead wolf keeps the wolf model; GetResepawnMsg changes it back on respawn.
        if (!viewProp.attProp.IsDead())
        {
            ChangeToHumanModel();  
        }        
    }    

    // 是否能够变身：月光豆和变身cd满
    public bool CanChangeModel()
    {
        // True only with full moonlight and no wolf form or shape change in progress.
        return viewProp.attProp.IsMoonlightFull() &&
            !isWolfModel && !isChangingShape;
    }

    public GameObject AddWolfModel()
    {
        // Records the current SelfModel as the human model each time it is called.
        m_gbHumanModel = viewProp.SelfModel;
        // The wolf prefab is loaded only once, as a child named "Wolfman" at local zero, 1.2 times
        // normal scale.
        if (null == m_gbWolfModel)
        {
            string modelPath = GearUIMgr.GetInstance().GetWerewolfPrefabsPathByPlayerId(m_iUID);
            m_gbWolfModel = CommonTool.AddGameObject(modelPath, gameObject, "Wolfman");
            m_gbWolfModel.transform.localPosition = Vector3.zero;
            m_gbWolfModel.transform.localEulerAngles = Vector3.zero;
            m_gbWolfModel.transform.localScale = Vector3.one * 1.2f;
        }
        return m_gbWolfModel;
    }

    public void ChangeToWolfModel()
    {
        viewProp.IsSuperArmor = true;
        m_gbWolfModel.SetActive(true);
        viewProp.SelfModel = m_gbWolfModel;
        viewProp.SelfModel.transform.localPosition = Vector3.zero;
        // Turns on super armor and adds buff 1016 while in wolf form.
        viewProp.buffManager.AddBuff(1016, viewProp, 0);

        Animator tempAnimator = m_gbWolfModel.GetComponent<Animator>();
        // The main animator takes the avatar and controller from the wolf model's own Animator, so
        // SelfAnimator now drives the wolf body.
        viewProp.SelfAnimator.avatar = tempAnimator.avatar;
        viewProp.SelfAnimator.runtimeAnimatorController = tempAnimator.runtimeAnimatorController;

        m_gbHumanModel.SetActive(false);

        isWolfModel = true;

        if (GlobalDataMgr.IsSelfPlayer(viewProp))
        {
            if (CameraDarkController.Instance)
            {
                CameraDarkController.Instance.ActiveCameraDarkEffect();
            }
            UIManager.GetInstance().SendMsgToWndUI((int)EnWndID.eUnderground_Main, (int)EnWndMsgID.WM_UPDATE_DAMAGE_FOR_MONEY, null);
        }
    }

    public void ChangeToHumanModel()
    {
        viewProp.IsSuperArmor = false;
        m_gbHumanModel.SetActive(true);
        m_gbWolfModel.SetActive(false);
        viewProp.SelfModel = m_gbHumanModel;

        Animator tempAnimator = m_gbHumanModel.GetComponent<Animator>();
        // Only the avatar is copied from the human model; the animator controller is restored by
        // SetUndergroundController.
        viewProp.SelfAnimator.avatar = tempAnimator.avatar;

        viewProp.SetUndergroundController();

        isWolfModel = false;
        // The human model is hidden here and shown 0.5 s later by DelayToShowHumanModel, which
        // also plays the ChangeToHuman state.
        viewProp.SelfModel.SetActive(false);
        viewProp.SelfModel.transform.localPosition = Vector3.zero;
        StartCoroutine(DelayToShowHumanModel(0.5f));
        if (!CombatSyncNetWork.GetInstance().IfSyncServerHP())
        {
            // Moonlight is emptied locally only when HP is not synced with the server.
            viewProp.attProp.EmptyMoonlight();
        }
        if (GlobalDataMgr.IsSelfPlayer(viewProp))
        {
            if (CameraDarkController.Instance)
            {
                CameraDarkController.Instance.DisActiveCameraDarkEffect();
            }            
            UIManager.GetInstance().SendMsgToWndUI((int)EnWndID.eUnderground_Main, (int)EnWndMsgID.MSG_BATTLE_BEGINE_TO_HUMAN, null);
        }        
    }

    IEnumerator DelayToShowHumanModel(float delayTime)
    {
        yield return new WaitForSeconds(delayTime);
        viewProp.SelfModel.SetActive(true);
        viewProp.SelfAnimator.Play(GlobalDataMgr.hashChangeToHuman);
        viewProp.SelfModel.transform.localPosition = Vector3.zero;
    }    
    #endregion

    #region QTE技能

    public void DisableHandleCmd()
    {
        // For the self player only, this stops HandleCmd until the next animator state change runs
        // EnableHandleCmd. Meanwhile StartVirtualStickMove sends the main actor no MOVE_TO.
        SampleAnimator();
        if (GlobalDataMgr.IsSelfPlayer(viewProp))
        {
            GlobalRuntimeDataMgr.GetInstance().fingerGesturesReceiver.HandleCmd = false;
            AnimatorStateChangeDelegateNoParam  += EnableHandleCmd;
        }
    }

    public void EnableHandleCmd()
    {
        GlobalRuntimeDataMgr.GetInstance().fingerGesturesReceiver.HandleCmd = true;
        AnimatorStateChangeDelegateNoParam  -= EnableHandleCmd;
    }

    public void StartQTESkill()
    {
        // The flag is set for every character; the UI and input hooks are added for the main actor
        // only.
        m_blIsInQteSkill = true;
        if (viewProp.ThisUID == PlayerManager.Instance.m_uintMainActorId)
        {
            UIManager.GetInstance().SendMsgToWndUI((int)EnWndID.eUnderground_Main, (int)EnWndMsgID.WM_SHOWQTE_CMD, null);
            viewProp.Controller.AnimatorStateChangeDelegate += EndQteSkillOnChangeState;
            // During the QTE skill every touch-begin sends a NormalAttack command through
            // OnClickScreen.
            InputManager.InputMgr.Instance().touchBegin += OnClickScreen;
            viewProp.OnDestroyDelegate += EndQTESkill;
        }               
    }

    public void EndQteSkillOnChangeState(AnimatorStateInfo last,AnimatorStateInfo current)  
    {
        // A change to another state tagged as skill keeps the QTE skill running; only leaving
        // skill-tagged states ends it and removes this handler.
        if (current.tagHash != GlobalDataMgr.hashTagSkill)
        {
            EndQTESkill();
            viewProp.Controller.AnimatorStateChangeDelegate -= EndQteSkillOnChangeState;
        }
    }

    public void EndQTESkill()
    {
        m_blIsInQteSkill = false;
        if (viewProp.ThisUID == PlayerManager.Instance.m_uintMainActorId)
        {
            UIManager.GetInstance().SendMsgToWndUI((int)EnWndID.eUnderground_Main, (int)EnWndMsgID.WM_HIDEQTE_CMD, null);
            // Gives command handling back and removes the touch and destroy hooks that
            // StartQTESkill added for the main actor.
            GlobalRuntimeDataMgr.GetInstance().fingerGesturesReceiver.HandleCmd = true;
            InputManager.InputMgr.Instance().touchBegin -= OnClickScreen;
            viewProp.OnDestroyDelegate -= EndQTESkill;
        }
    }

    private void OnClickScreen(InputManager.TouchEventArgs args)
    {
        // A NormalAttack command with a null context, given to the global gesture receiver.
        GlobalRuntimeDataMgr.GetInstance().fingerGesturesReceiver.ParseCmdEvent(new ActorCmdEvent(null, (int)ActorCmdEvent.EnumActorCmdType.NormalAttack));
    }
    #endregion

    public override void Sleep()
    {
        // With no view there is nothing to put to sleep; otherwise pending commands are cleared
        // after the base sleep.
        if (null == viewProp)
        {
            return;
        }
        base.Sleep();
        viewProp.ClearCmdEvent();
    }

    /// <summary>
    /// 检测二段瞬闪，近战卡牌瞬闪
    /// </summary>
    public void CheckSecondFlashAttack()
    {
        // 只有占位和刺客有闪
        int viewPropCareer = viewProp.attProp.GetCarrer();
        // Only fighter and assassin careers can do the second flash attack.
        if (viewPropCareer != (int)RoleClass.ROLE_FIGHTER && viewPropCareer != (int)RoleClass.ROLE_ASSASSIN)
        {
            return;
        }        

        int r_SkillId = viewProp.skillPart.GetSkillIDFromGestureType((int)ActorCmdEvent.EnumActorCmdType.ShortDis);
        // If the ShortDis gesture maps to skill 141 or 251, no flash attack is triggered.
        if (r_SkillId == 141 || r_SkillId == 251)
        {
            return;
        }            
        
        GameObject target = viewProp.attackArea.GetEnemyInArea();
        // 空中近战卡砍击中目标，教师触发瞬闪二段攻击
        if (null != target)
        {
            // Turns flat toward the enemy found in the attack area, makes it the target and fires
            // the flash-attack trigger.
            Vector3 lookDir = target.transform.position;
            lookDir.y = selfTransform.position.y;
            selfTransform.LookAt(lookDir);
            currentTarget = target.GetComponent<EntityViewProp>();
            viewProp.SelfAnimator.SetTrigger(GlobalDataMgr.hashTriggerFlashAttack);
        }        
    }

    public override void CastSkill(int skillid)
    {
        // Does not use the skill id directly: it looks up the skill's command type and queues
        // that, and unknown ids do nothing.
        SkillCastInfo tempInfo = viewProp.skillPart.GetSkillInfo(skillid);
        if (tempInfo != null)
            this.viewProp.GotCmdEvent(new ActorCmdEvent(null, (int)tempInfo.m_iSkillCmdType));
    }

    public override void StartAirAttack()
    {
        // The flag stops the touch handler from being added twice while the air attack lasts.
        if (!m_blIsAirAttack && viewProp.ThisUID == PlayerManager.Instance.m_uintMainActorId)
        {
            UIManager.GetInstance().SendMsgToWndUI((int)EnWndID.eUnderground_Main, (int)EnWndMsgID.WM_SHOWQTE_CMD, null);
            InputManager.InputMgr.Instance().touchBegin += OnClickScreen;            
        }
        m_blIsAirAttack = true;        
    }

    public void EndAriAttack()
    {
        // Removes the touch handler only if StartAirAttack set the flag, so the call on every
        // other state change does nothing.
        if (m_blIsAirAttack && viewProp.ThisUID == PlayerManager.Instance.m_uintMainActorId)
        {
            UIManager.GetInstance().SendMsgToWndUI((int)EnWndID.eUnderground_Main, (int)EnWndMsgID.WM_HIDEQTE_CMD, null);
            InputManager.InputMgr.Instance().touchBegin -= OnClickScreen;
            
        }
        m_blIsAirAttack = false;
    }

    public override void OnAnimatorStateChange()
    {
        base.OnAnimatorStateChange();
        // Every animator state change either enters or leaves the air-attack mode, depending on
        // the new state's tag.
        if (currentState.tagHash == GlobalDataMgr.hashTagAirAttack)
        {
            StartAirAttack();
        }
        else
        {
            EndAriAttack();
        }
    }

    public override void PlayVictory()
    {
        // Ends auto fight and returns a wolf to human form before the base victory plays.
        if (viewProp.AutoFight)
        {
            viewProp.AutoFight = false;
        }

        if (isWolfModel)
        {
            ChangeToHumanModel();
        }
        base.PlayVictory();
    }

    public override SpawnPool GetEffectPool()
    {
        // Player controllers use the shared player effect pool; QTEFailed returns its effects
        // there.
        return GlobalDataMgr.GetPlayerEffectPool();
    }

    public void CallFightSprite()
    {
        // Only when a fight pet id is set; the sprite object is built once and later calls just
        // reactivate it.
        if (SpriteDataMgr.GetInstance().iFightPetId > 0)
        {
            // 创建战斗伙伴固定体
            if (null == fightSprite)
            {   
                string spritePath = "Prefabs/Sprite/FightSprite";
                fightSprite = CommonTool.AddGameObject(spritePath, null,"FightSprite_" + m_iUID);

                if(GlobalDataMgr.IsSelfPlayer(viewProp))
                {
                    // For the self player, the shared sprite model goes under the new FightSprite
                    // object. SpriteFollow is removed, and the model's avatar and controller move
                    // to the container's Animator. The model's own Animator is destroyed, so only
                    // the container animates.
                    SpriteDataMgr.GetInstance().CreateSprite();

                    GameObject model = SpriteDataMgr.GetInstance().SpriteModel;
                    model.transform.parent = fightSprite.transform;
                    model.transform.localPosition = Vector3.zero;
                    model.transform.localEulerAngles = Vector3.zero;

                    if (null != fightSprite)
                    {
                        FightSpriteController tempController =  fightSprite.GetComponent<FightSpriteController>();
                        Animator modelAnimator = model.GetComponent<Animator>();
                        SpriteFollow spriteFollow = model.GetComponent<SpriteFollow>();
                        if (null != spriteFollow)
                        {
                            Destroy(spriteFollow);
                        }
                        Animator fightAnimator = fightSprite.GetComponent<Animator>();
                        fightAnimator.avatar = modelAnimator.avatar;
                        fightAnimator.runtimeAnimatorController = modelAnimator.runtimeAnimatorController;
                        Destroy(modelAnimator);                        
                        // The controller and its viewProp are set up from the fight pet data, the
                        // pet's skill is added, and this view is set as the master.
                        tempController.InitFightSprite(fightSprite.GetComponent<EntityViewProp>(), viewProp);
                        ProtoCmd.PetData tempPet = SpriteDataMgr.GetInstance().GetFightPetData();
                        tempController.viewProp.Init("FightSprite" + tempPet.id, tempPet.id, LivingType.Mercenary, new BaseEntityProp());
                        tempController.viewProp.skillPart.AddSkill((int)tempPet.skill_id, (int)tempPet.skill_level);
                        fightSprite.GetComponent<EntityViewProp>().myMasterView = viewProp;
                    }
                }
                else
                {
                    FightProp prop = viewProp.attProp as FightProp;
                    if (prop.m_SpriteData != null)
                    {
                        // For other players the sprite comes from SpriteDataMgr, using the base id
                        // and quality in their FightProp; without sprite data none is built here.
                        fightSprite = SpriteDataMgr.GetInstance().CreateSpriteForOtherPlayer(viewProp.selfTransform, (int)prop.m_SpriteData.baseid, (int)prop.m_SpriteData.quality);                        
                    }
                }
                
            }
            else
            {
                fightSprite.SetActive(true);
            }
        }
    }

    public void DissolveFightSprite()
    {
        if (null != fightSprite)
        {
            // Only hides the sprite, so the next CallFightSprite shows the same object again.
            fightSprite.SetActive(false);
        }
    }
    
    public override void OnAngryFull(EntityViewProp attacker)
    {
        // Virtual players and auto-fight level 2 fire the weapon skill at once, unless in wolf
        // form, and skip the base handling and effects.
        if (viewProp.IsVirtualPlayer() || viewProp.autoFightLevel == 2)
        {
            if (!isWolfModel)
            {
                viewProp.skillPart.FireWeaponSkill(viewProp);
            }            
            return;
        }
        if (!isWolfModel)//狼人模式下不发动武器技能
        {
            base.OnAngryFull(attacker);
            FightProp prop = viewProp.attProp as FightProp;
            if (viewProp.skillPart.HasWeaponSkill())
            {
                // The first time anger fills, the full-power weapon effects are created, passing 4
                // as the level; afterwards they are switched back on if the first one is off.
                if (weaponSkillEffectList == null || weaponSkillEffectList.Count <= 0)//拿到武器技能
                {
                    BagItemInfo weapon = prop.GetEquItemInfoByPart((int)EquipmentIndex.WEAPON);
                    weaponSkillEffectList = WeaponEffectMgr.GetInstance().AddWeaponPowerEffect(weapon.m_baseId, (RoleClass)prop.career, viewProp.SelfModel.transform, 4);//全攻击力时播放
                }
                else //技能重新激活武器特效
                {
                    if (!weaponSkillEffectList[0].active)
                    {
                        // 只在武器技能关闭状态下才需要重新激活
                        foreach (GameObject lightEffect in weaponSkillEffectList)
                        {
                            lightEffect.SetActive(true);
                        }                        
                    }                    
                }
            }
        }
    }

    public override void OnAngryChange(EntityViewProp attacker)
    {
        base.OnAngryChange(attacker);
        // When anger drops from full with the effects showing, they are hidden, the list is
        // dropped so OnAngryFull creates it again, and the normal weapon effect returns at the
        // weapon's strength level.
        if (!viewProp.attProp.IsAngryFull() && viewProp.skillPart.HasWeaponSkill() && weaponSkillEffectList != null && weaponSkillEffectList.Count>0 && weaponSkillEffectList[0].active)
        {
            foreach (GameObject lightEffect in weaponSkillEffectList)
            {
                lightEffect.SetActive(false);
            }
            weaponSkillEffectList.Clear();
            weaponSkillEffectList = null;
            FightProp prop = viewProp.attProp as FightProp;
            BagItemInfo weapon = prop.GetEquItemInfoByPart((int)EquipmentIndex.WEAPON);
            WeaponEffectMgr.GetInstance().AddWeaponEffect(weapon.m_baseId, (RoleClass)prop.career, viewProp.SelfModel.transform, (int)weapon.commAttr.strength_lv);
        }
    }

    // 拍摄boss死后验证方案效果片段，播放boss死亡后的慢动作
    public void WhenBossDead(object param)
    {
        // Plays a voice for the career when BOSS_DEAD fires; param is not used and careers not
        // listed play nothing.
        switch (viewProp.attProp.GetCarrer())
        {
            case (int)RoleClass.ROLE_FIGHTER:
                PlaySound("ZHANSHI03");
                break;
            case (int)RoleClass.ROLE_ASSASSIN:
                PlaySound("CIKE03");
                break;
            case (int)RoleClass.ROLE_MASTER:
                PlaySound("FASHI03");
                break;
            default:
                break;
        }
    }


    #region mono function

    void OnDestroy()
    {
        // Detaches the BOSS_DEAD listener even if Start never attached it, and hides any QTE UI
        // the self player still shows.
        EventsMgr.GetInstance().DetachEvent("BOSS_DEAD", WhenBossDead);
        if (GlobalDataMgr.IsSelfPlayer(viewProp))
        {
            HideQteUI();
        }
    }
    #endregion
}
