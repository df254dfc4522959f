/*
 * Drives a player-side actor's automatic combat each frame. Init caches one skill id per gesture
 * slot, Start subscribes to animator state changes (and, for actors other than the local player,
 * to damage), and OnDestroy removes the same handlers, so viewProp must be set before Start.
 * Update skips everything without an animator or control, raises the shared m_blNeedCheckSkill
 * flag after enough rest time, re-runs SearchTarget on a timer or when the target is invalid, and
 * calls ChooseSkill in prepare, move or normal-attack states. ChooseSkill is empty here for
 * subclasses to fill. OnDamage may issue a dodge and lowers the flag, and OnAnimatorStateChange
 * raises it again.
 */
using UnityEngine;
using GameProtocol;

public class BasePlayerAutoFightAI : MonoBehaviour
{
    /// <summary>
    /// Init fills these slots by gesture type. The EnumActorCmdType values used as indices
    /// elsewhere must stay below 20, the array length.
    /// </summary>
    public int[] m_arrSkills = new int[20];
    public EntityViewProp viewProp;
    /// <summary>
    /// Minimum seconds between MoveTo orders; SearchTarget and subclass ChooseSkill both compare
    /// Time.time against m_fLastMoveTime with it.
    /// </summary>
    public float m_fMoveTag = 0.5f;
    protected float m_fLastMoveTime = 0f;
    /// <summary>
    /// Set by Init when this actor's UID matches the main actor id; subclasses use it to yield to
    /// the on-screen joystick.
    /// </summary>
    public bool m_blIsSelf = false;// 是否是自己

    public bool blNeedCheckSkill = true; // 强制重新寻找技能
    /// <summary>
    /// Plain wrapper over blNeedCheckSkill; while it is false, Update neither searches for targets
    /// nor calls ChooseSkill.
    /// </summary>
    public bool m_blNeedCheckSkill
    {
        get { return blNeedCheckSkill; }
        set
        {
            blNeedCheckSkill = value;
        }
    }

    /// <summary>
    /// 间隔多久,再次搜索当前可以使用的技能
    /// </summary>
    public float m_fSearchTargetTag = 1f; // s
    /// <summary>
    /// Time.time of the last SearchTarget run from Update, paired with m_fSearchTargetTag.
    /// </summary>
    private float m_fLastSearchTime = 0f;


    #region 需要策划确定的数据

    /// <summary>
    /// 有多少概率击飞
    /// </summary>
    public float m_fPowerAttackProbability = 4f;
    /// <summary>
    /// 有多少概率闪避
    /// </summary>
    public float m_fDodgeProbability = 10f;

    #endregion

    #region Unity Function
    public virtual void Start()
    {
        // 状态改变监听
        viewProp.Controller.AnimatorStateChangeDelegateNoParam += OnAnimatorStateChange;
        // Must use the same condition as OnDestroy so that the handler added here is the one
        // removed there.
        if(!GlobalDataMgr.IsSelfPlayer(viewProp))
        {
            // 玩家自己的受到伤害才会触发攻击者消息
            viewProp.damageDelegate += OnDamage;
        }
    }

    public virtual void OnDestroy()
    {
        // 取消状态改变监听
        viewProp.Controller.AnimatorStateChangeDelegateNoParam -= OnAnimatorStateChange;
        if (!GlobalDataMgr.IsSelfPlayer(viewProp))
        {
            viewProp.damageDelegate -= OnDamage;
        }
    }

    /// <summary>
    /// 初始化,记录各手势对应的技能
    /// </summary>
    public void Init(EntityViewProp view)
    {
        viewProp = view;
        if (view.ThisUID == PlayerManager.Instance.m_uintMainActorId)
        {
            m_blIsSelf = true;
        }
        // Fills every one of the 20 slots with gesture index i; subclasses treat a slot value
        // above 0 as a configured skill.
        for (int i = 0; i < m_arrSkills.Length; i++)
        {
            m_arrSkills[i] = viewProp.skillPart.GetSkillIDFromGestureType(i, false);
        }
    }

    /// <summary>
    /// 多久发送一次点击屏幕
    /// </summary>
    float sendLag = 0.1f;
    float lastSendTime = 0;
    /// <summary>
    /// qte 相关,是否发送点击屏幕
    /// </summary>
    public void SendQteClickScreenMsg()
    {
        // Throttles QTE taps to about one per sendLag: calls at 1.00 s and 1.05 s send once, and
        // the next send comes at about 1.10 s.
        if (Time.time - lastSendTime >= sendLag)
        {
            QteUiLogic.instance.OnClickScreen(null);
            lastSendTime = Time.time;
        }
    }
    /// <summary>
    /// AI 自动战斗时,2段技能的概率,100 是概率100%,60 是概率60%
    /// </summary>
    int secondSkillProbability = 60;
    /// <summary>
    /// cmdType is a gesture/command type, looked up with the second argument true, unlike Init. The
    /// method returns true only when not in wolf form, the id is non-negative, skill info exists,
    /// isInFight is non-zero and the random roll passes.
    /// </summary>
    protected bool ShouldCastSecondStateSkill(int cmdType)
    {
        if((viewProp.Controller as ActorController).isWolfModel)
        {
            // 变身后,无技能
            return false;
        }
        int skillId = viewProp.skillPart.GetSkillIDFromGestureType(cmdType, true);
        if (skillId < 0)
        {
            // 找不到对应的技能Id
            return false;
        }
        SkillCastInfo skillInfo = viewProp.skillPart.GetSkillInfo(skillId);
        if (skillInfo == null)
        {
            // 目前居然使用的是没有解锁的技能
            return false;
        }
        if(skillInfo.isInFight == 0)
        {
            // 必须要点过一次 (进入技能选择界面,技能装配,点击确认装备),才能使用技能
            // 否则自动战斗,会使用一些你没有点击装备的技能
            return false;
        }
        // Random.Range(int, int) yields 0..99, and only values above 60 fail, so 61 of 100 rolls
        // (about 61%) pass.
        int rand = Random.Range(0, 100);
        if(rand > secondSkillProbability)
        {
            return false;
        }
        return true;
    }

    public virtual void Update()
    {
        if (null == viewProp.SelfAnimator)
        {
            return;
        }

        if(!viewProp.UnderControl)
        {
            return;
        }

        // The flag is raised after 0.3 s of rest in the prepare state, or after 1 s of rest in any
        // state, so a flag cleared by OnDamage cannot stay off forever.
        if (viewProp.Controller.currentState.tagHash == GlobalDataMgr.hashTagPrepare && viewProp.Controller.m_fRestTime > 0.3f && !m_blNeedCheckSkill)
        {
            m_blNeedCheckSkill = true;
        }
        if (!m_blNeedCheckSkill && viewProp.Controller.m_fRestTime > 1f)
        {
            m_blNeedCheckSkill = true;
        }

        if (m_blNeedCheckSkill)
        {
            // 时不时的重新搜索目标
            if(!CurrentTargetIsValid() || Time.time - m_fLastSearchTime >= m_fSearchTargetTag)
            {
                SearchTarget();
                m_fLastSearchTime = Time.time;
            }
        }

        // Layer 0 must not be mid-transition, so skill choice waits until the animator has settled
        // into a state.
        if (CurrentTargetIsValid() && m_blNeedCheckSkill && !viewProp.SelfAnimator.IsInTransition(0) && viewProp.CanAttack)
        {
            if (viewProp.Controller.currentState.tagHash == GlobalDataMgr.hashTagPrepare ||
                viewProp.Controller.currentState.tagHash == GlobalDataMgr.hashTagMove ||
                viewProp.Controller.currentState.tagHash == GlobalDataMgr.hashTagNormalAttack)
            {
                // 我只考虑无技能和无移动的状态
                ChooseSkill();
            }
        }

    }

    /// <summary>
    /// True when there is no last command or the controller has already processed it.
    /// </summary>
    public bool NeedCheckSkill()
    {
        // 必须要Controller类的所有消息processed之后才能下判断
        if(viewProp.LastCmdEvent == null || viewProp.LastCmdEvent.HasChecked())
        {
            return true;
        }
        return false;
    }

    public virtual bool CurrentTargetIsValid()
    {
        return IfTargetIsValid(viewProp.Controller.currentTarget);
    }

    /// <summary>
    /// Living monster targets are always valid and skip the range test. Airborne targets of
    /// other types count only inside this character's hurt area.
    /// </summary>
    public bool IfTargetIsValid(EntityViewProp target)
    {
        if (null == target || target.attProp.IsDead())
        {
            return false;
        }
        if(target.livingType == LivingType.Monster)
        {
            // 如果是怪物特殊处理,因为目前还没有测试好怪物的判断方式
            return true;
        }

        // Grounded targets pass without a range test; airborne targets of other types must be
        // inside this actor's hurt area.
        if(!target.aiPart.grounded && !viewProp.Controller.IfTargetIsInMyHurtArea(target))
        {
            // 技能攻击范围内
            return false;
        }
        return true;
    }

    /// <summary> 自己受到伤害会触发 </summary>
    public virtual void OnDamage(EntityViewProp attacker)
    {
        if (null != attacker)
        {
            // A dodge needs this actor on the ground and the skill in the Dodge slot ready.
            if (viewProp.aiPart.grounded && viewProp.skillPart.IsSkillReady(m_arrSkills[(int)ActorCmdEvent.EnumActorCmdType.Dodge]))
            {
                float rand = viewProp.GetRandomValue();
                // m_fDodgeProbability is compared directly with GetRandomValue, so its scale must
                // match that method's range.
                if (rand <= m_fDodgeProbability)
                {
                    // 如果 智能程度 =1智能, 需要输定一个闪避位置
                    // 如果 智能程度 =0智能, 不闪避攻击者,上准备动画,保持一段时间无敌气泡
                    Vector3 escapeTarget = attacker.selfTransform.position;
                    // Careers above 2 ask GetEscapeTarget for a point with the value 6. Other
                    // careers, and a failed lookup, dodge toward the attacker's position.
                    if(viewProp.attProp.GetCarrer() > 2)
                    {
                        // 目前卡牌技能的系统,设计得不好.student 和 swordman 都可以使用闪
                        if(!BaseMonsterAI.GetEscapeTarget(viewProp.selfTransform.position, attacker.selfTransform.position, 6, out escapeTarget))
                        {
                            // 逃跑位置点不行,改变为攻击者
                            escapeTarget = attacker.selfTransform.position;
                        }
                    }
                    ActorCmdEvent evt = new ActorCmdEvent(escapeTarget, (int)ActorCmdEvent.EnumActorCmdType.Dodge);
                    viewProp.GotCmdEvent(evt);
                    // Lowering the flag pauses target search and skill choice until rest time or a
                    // state change raises it again.
                    m_blNeedCheckSkill = false;
                }
            }
        }
    }

    /** 怪物的状态改变监听
     */
    public virtual void OnAnimatorStateChange()
    {
        if (viewProp.Controller.currentState.tagHash == GlobalDataMgr.hashTagSkill)
        {
            viewProp.Controller.SetTarget();
        }

        // Skill checks resume once the last command is processed or when the actor enters a hurt
        // state.
        if (viewProp.LastCmdEvent == null || viewProp.LastCmdEvent.HasChecked() || viewProp.Controller.currentState.tagHash == GlobalDataMgr.hashTagHurt)
        {
            m_blNeedCheckSkill = true;
        }
    }

    #endregion

    #region Check

    #region Skill
    /// <summary> 搜索最近的目标 </summary>
    public virtual void SearchTarget()
    {
        // 搜索最近目标
        float maxDisTag = 50;
        float currDis;
        EntityViewProp closestTarget = null;
        // PVP skips self, same-team actors, the dead and anything airborne, then keeps the nearest
        // one. Both attProps are cast to FightProp for the team check.
        if (GlobalRuntimeDataMgr.GetInstance().IsInPVP()) 
        {
            foreach (EntityViewProp item in PlayerManager.Instance.MapSceneView.Values)
            {
                if (item.ThisUID == viewProp.ThisUID)
                {
                    continue;
                }
                // 同组的,不搜索
                if (((item.attProp as FightProp).iTeamId == (viewProp.attProp as FightProp).iTeamId))
                {
                    continue;
                }
                if (item.attProp.IsDead())
                {
                    continue;
                }

                if (!item.aiPart.grounded)
                {
                    continue;
                }
                currDis = Vector3.Distance(viewProp.selfTransform.position, item.selfTransform.position);
                if (currDis < maxDisTag)
                {
                    maxDisTag = currDis;
                    closestTarget = item;
                }
            }
        }
        else if(GlobalRuntimeDataMgr.GetInstance().IsInPVE())
        {
            // 试炼之地和 Boss drag
            if (MonsterManager.Instance.HasActiveUndeadMonster())
            {
                // 目前只对非普通的怪物进行搜索
                closestTarget = MonsterManager.Instance.FindClosestMonster(viewProp.selfTransform.position);
            }
            else
            {
                closestTarget = InteractiveObjectManager.Instance.FindClosestInteractive(viewProp.selfTransform.position, (int)GlobalDataMgr.INTERACTOBJ_KIND.Treasure);
            }
        }

        // Moves only toward a valid target, when the controller can move and m_fMoveTag has passed
        // since the last move.
        if (IfTargetIsValid(closestTarget) && viewProp.Controller.CanMove() && Time.time - m_fLastMoveTime >= m_fMoveTag)
        {
            (viewProp.Controller as ActorController).MoveTo(closestTarget.selfTransform.position);
            m_fLastMoveTime = Time.time;
        }
    }

    /// <summary>
    /// 选技能 - 决定选择什么招数给对方打击
    /// </summary>
    public virtual void ChooseSkill()
    {

    }

    /// <summary>
    /// Returns false only for the local player at auto-fight level 1 or below; every other actor
    /// and level may cast skills automatically.
    /// </summary>
    public bool CanAutomaticUseSkill()
    {
        // 自动战斗下
        // 有技能,可以施放技能
        // 没有技能则靠近目标攻击
        if (GlobalDataMgr.IsSelfPlayer(viewProp) && viewProp.autoFightLevel <= 1)
        {
            // 如果是低级自动战斗,只需要走到目标位置即可
            return false;
        }
        return true;
    }

    #endregion

	#endregion
}
