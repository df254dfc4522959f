/*
 * Acts as the per-entity view component that ties one actor, mercenary, monster, interactive
 * object or fight sprite to its `BaseEntityProp`, its `BaseCharacterController`, its Animator and
 * its optional parts. `Init` must run before `Start`: it stores the prop, initialises the parts,
 * picks enemy and friend layer masks by entity type and game mode, attaches an AI component,
 * chooses an animator controller and, for actors, loads skills. Combat state is kept in counters
 * behind boolean properties, which `ActiveDeadMode` and `OnRespawn` force back to known values.
 * Player input flows in through `GotCmdEvent` into `LastCmdEvent` and Animator parameters, and
 * damage flows in through `GotDamage` to the controller and the subscribed delegates.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A MonoBehaviour kept on the entity's root GameObject. Other components reach the entity's
/// controller, animator, buffs, parts and mercenaries through it.
/// </summary>
public class EntityViewProp : MonoBehaviour
{
    /// <summary>
    /// Unique id given to `Init`. It is compared with `PlayerManager.Instance.m_uintMainActorId` to
    /// tell the local main actor apart from other actors.
    /// </summary>
    public uint ThisUID;
    public LivingType livingType;
    [HideInInspector]
    private ActorAttackArea m_attArea;
    /// <summary>
    /// Radius given to the attack-area sphere collider by `ResetAttackArea`. `SetNormalAttackDis`
    /// overwrites it from hurt-performance data in PVE.
    /// </summary>
    public float normalAttackDistance = 3f;
    [HideInInspector]
    private ViewAreaTrigger m_viewArea;
    [HideInInspector]
    private Transform m_trSelfTransform;
    [HideInInspector]
    private Rigidbody m_rgdSelfRigidbody;
    public CharacterController charController;
    [HideInInspector]
    private GameObject m_gbSelfGameObject;
    [HideInInspector]
    public GameObject m_gbShadow;
    [HideInInspector]
    private BuffManager m_buffManager;
    [HideInInspector]
    private BaseCharacterController m_Controller;
    private HUDTextPoint bloodText;
    public LayerMask EnemyMask = default(LayerMask);//表示战斗事件中可以掠夺和攻击的目标层
    public LayerMask FriendMask = default(LayerMask);//表示战斗中可能被误攻击的目标层
    private bool useAI = true;
    private bool autoFight = false;//表示玩家是否处于自动打怪状态
    [HideInInspector]
    public List<GhostMotionBlur> ghostMotionBlurList = new List<GhostMotionBlur>();
    public BasePlayerAutoFightAI autoAi;
    /// <summary>
    /// Starts at 1, so an entity is under control until something sets `UnderControl` to false. The
    /// global per-type flags checked in the getter can still override it.
    /// </summary>
    public int underControlCount = 1;
    /// <summary>
    /// Each ability counter starts at 1 (allowed). Its setter caps it at 1 on the way up but does
    /// not floor it on the way down.
    /// </summary>
    private int canUseSkillCount = 1;
    private int canUsePhysicsSkillCount = 1;
    private int canUseMagicSkillCount = 1;
    private int canAttackCount = 1;
    private int canAnimatorCount = 1;
    private int canMoveCount = 1;
    /// <summary>
    /// Stacking counter with no upper cap. `IsInvicible` reports true while it is above zero, and
    /// `ActiveDeadMode` zeroes it directly.
    /// </summary>
    public int invicibleCount = 0;
    [HideInInspector]
    public bool IsAutoTask;
    public float delay;
    public int indexOfWave;
    public int m_TriggerType;
    public EntityViewProp myMasterView;
    public RuntimeAnimatorController undergroundController_AI;
    public BaseEntityProp attProp;
    public bool UseAI
    {
        get{ return useAI; }
        set{ useAI = value; }
    }
    public int autoFightLevel;
    /// <summary>
    /// Turning auto-fight on attaches AI components only in a fight scene. Turning it off removes
    /// both AI components and, outside QTE, stops path movement and returns to idle.
    /// </summary>
    public bool AutoFight
    {
        get
        {
            return autoFight;
        }
        set
        {
            autoFight = value;

            if (autoFight)
            {
                // Cleared first, so outside a fight scene `autoAi` stays null after enabling.
                autoAi = null;
                if (GlobalRuntimeDataMgr.GetInstance().IsInFightScene())
                {
                    // An existing `BasePlayerAutoFightAI` subclass is reused as is and is not
                    // passed to `Init` again.
                    autoAi = this.selfGameObject.GetComponent<BasePlayerAutoFightAI>();

                    if (autoAi == null)
                    {
                        // A career not covered by these three cases adds no AI, leaving `autoAi`
                        // null, and the null check below then skips `Init`.
                        switch (attProp.GetCarrer())
                        {
                            case (int)RoleClass.ROLE_FIGHTER:
                                autoAi = this.selfGameObject.AddComponent<FighterAI>();
                                break;
                            case (int)RoleClass.ROLE_ASSASSIN:
                                autoAi = this.selfGameObject.AddComponent<AssassinAI>();
                                break;
                            case (int)RoleClass.ROLE_MASTER:
                                autoAi = this.selfGameObject.AddComponent<MasterAI>();
                                break;
                            default:
                                break;
                        }

                        if (autoAi != null)
                        {
                            autoAi.Init(this);
                        }
                    }
                    // The early return ends the setter for non-PVE fight scenes after the career
                    // AI is set up, so `PveAutoFightAI` is added only in PVE and only once per
                    // GameObject.
                    if (!GlobalRuntimeDataMgr.GetInstance().IsInPVE()) return;
                    PveAutoFightAI pveAi = this.selfGameObject.GetComponent<PveAutoFightAI>();
                    if (pveAi == null)
                    {
                        pveAi = this.selfGameObject.AddComponent<PveAutoFightAI>();
                        pveAi.Init(this);
                    }
                }
            }
            else
            {
                // Both components are looked up fresh rather than taken from `autoAi`, so AI added
                // by any path is removed.
                PveAutoFightAI pveAi = this.selfGameObject.GetComponent<PveAutoFightAI>();
                BasePlayerAutoFightAI playerAi = this.selfGameObject.GetComponent<BasePlayerAutoFightAI>();

                if (pveAi != null)
                {
                    Destroy(pveAi);
                }
                if (playerAi != null)
                {
                    Destroy(playerAi);
                }
                // During QTE the controller's current path and animation are left untouched.
                if (!Controller.isInQTE)
                {
                    Controller.ReachPathTarget();
                    Controller.PlayIdleAnimat();
                }
            }
        }
    }
    /// <summary>
    /// The lazy getters cache the first component found. When none exists the field stays null, so
    /// every later call searches the hierarchy again.
    /// </summary>
    public ActorAttackArea attackArea
    {
        get
        {
            if (null == m_attArea)
            {
                m_attArea = GetComponentInChildren<ActorAttackArea>();
            }
            return m_attArea;
        }
    }
    public ViewAreaTrigger viewArea
    {
        get
        {
            if (null == m_viewArea)
            {
                m_viewArea = GetComponentInChildren<ViewAreaTrigger>();
            }
            return m_viewArea;
        }
    }
    /// <summary>
    /// The `if (transform)` test uses Unity's bool conversion, so a destroyed component leaves the
    /// cache empty and the getter returns null.
    /// </summary>
    public Transform selfTransform
    {
        get {
            if (null == m_trSelfTransform)
            {
                if (transform)
                {
                    m_trSelfTransform = transform;
                }
            }
            return m_trSelfTransform;
        }
    }
    public Rigidbody selfRigidbody
    {
        get
        {
            if (null == m_rgdSelfRigidbody)
            {
                m_rgdSelfRigidbody = rigidbody;
            }
            return m_rgdSelfRigidbody;
        }
    }
    public GameObject selfGameObject
    {
        get
        {
            if (null == m_gbSelfGameObject)
            {
                m_gbSelfGameObject = gameObject;
            }
            return m_gbSelfGameObject;
        }
    }
    public BuffManager buffManager
    {
        get
        {
            if (null == m_buffManager)
            {
                m_buffManager = GetComponent<BuffManager>();
            }
            return m_buffManager;
        }
    }
    public BaseCharacterController Controller
    {
        get
        {
            if (null == m_Controller)
            {
                m_Controller = GetComponent<BaseCharacterController>();
            }
            return m_Controller;
        }
    }
    public HUDTextPoint BloodText
    {
        get
        {
            if (null == bloodText)
            {
                bloodText = GetComponentInChildren<HUDTextPoint>();
            }
            return bloodText;
        }
    }

    public delegate void DefaultDelegate(int iParam);
    public delegate void DestroyDelegate();
    public DestroyDelegate OnDestroyDelegate;
    /// <summary>
    /// Listeners are notified before the mercenaries are told to exit. `MercenaryExit` is called
    /// once for each key of `myMercenaryViewDic` with `true` as its second argument.
    /// </summary>
    void OnDestroy()
    {
        if (OnDestroyDelegate != null)
        {
            OnDestroyDelegate();
        }

        foreach (uint key in myMercenaryViewDic.Keys)
        {
            LansquenetManager.Instance.MercenaryExit(key, true);
        }
    }

    /// <summary>
    /// Stacking flag: each `true` adds one and each `false` removes one, floored at zero. For
    /// example, two buffs set it true (count 2) and one ends (count 1), so the entity is still
    /// invincible.
    /// </summary>
    public bool IsInvicible
    {
        get
        {
            return invicibleCount > 0;
        }
        set
        {
            if (value)
            {
                invicibleCount ++;
            }
            else
            {
                invicibleCount --;
                invicibleCount = invicibleCount >= 0 ? invicibleCount : 0;
            }
        }
    }
    public int superArmorCount = 0;//表示自身的攻击状态是否为霸体状态
    /// <summary>
    /// Same stacking rule as `IsInvicible`: true while `superArmorCount` &gt; 0, and decrements
    /// stop at zero.
    /// </summary>
    public bool IsSuperArmor
    {
        get
        {
            return superArmorCount > 0;
        }
        set
        {
            if (value)
            {
                superArmorCount++;
            }
            else
            {
                superArmorCount--;
                if (superArmorCount < 0)
                {
                    superArmorCount = 0;
                }  
            }
        }
    }

    /// <summary>
    /// Backs `IsBlind` with the same stack-and-floor rule. `OnRespawn` resets it by setting it to 1
    /// and then assigning false.
    /// </summary>
    private int blindCount = 0;
    public bool IsBlind
    {
        get
        {
            return blindCount > 0;
        }
        set
        {
            if (value)
            {
                blindCount ++;
            }
            else
            {
                blindCount --;
                if (blindCount < 0)
                {
                    blindCount = 0;
                }
            }
        }
    }


    /// <summary>
    /// The getter first applies the global switch for the entity's type (actor, mercenary or
    /// monster). If that switch is off the result is false whatever the counter holds; other types
    /// skip straight to the counter.
    /// </summary>
    public bool UnderControl
    {
        get
        {
            switch (livingType)
            {
                case LivingType.Actor:
                    if(!PlayerManager.allPlayerUnderControl)
                    {
                        return false;
                    }
                    break;
                case LivingType.Mercenary:
                    if (!LansquenetManager.allMercenaryUnderControl)
                    {
                        return false;
                    }
                    break;
                case LivingType.Monster:
                    if(!MonsterManager.allMonsterUnderControl)
                    {
                        return false;
                    }
                    break;
            }

            // Only reached when the type's global switch is on, or for types without one.
            return underControlCount > 0;
        }
        // Increments are capped at 1 and decrements are not floored. For example, two false sets
        // take the count from 1 to -1, and a single true only brings it back to 0, so it still
        // reads false.
        set
        {
            if (value)
            {
                underControlCount ++ ;
                if (underControlCount > 1)
                {
                    underControlCount = 1;
                }
            }
            else
            {
                underControlCount--;
            }

        }
    }

    /// <summary>
    /// Shares the capped counter rule of `UnderControl` and also mirrors the result into the
    /// Animator's can-use-skill bool, so the state machine sees the change immediately.
    /// </summary>
    public bool CanUseSkill
    {
        get
        {
            return canUseSkillCount > 0;
        }
        set
        {
            if (value)
            {
                canUseSkillCount++;
                if (canUseSkillCount > 1)
                {
                    canUseSkillCount = 1;
                }
            }
            else
            {
                canUseSkillCount--;
            }

            // The Animator parameter is written from the counter after the update, so it always
            // matches what the getter returns.
            if (SelfAnimator != null)
            {
                SelfAnimator.SetBool(GlobalDataMgr.hashBoolCanUseSkill, canUseSkillCount > 0);
            }
        }
    }

    /// <summary>
    /// Plain capped counter with no Animator mirror. For example, 1 → false → 0 → true → 1 → true →
    /// 1.
    /// </summary>
    public bool CanUsePhysicsSkill
    {
        get
        {
            return canUsePhysicsSkillCount > 0;
        }
        set
        {
            if (value)
            {
                canUsePhysicsSkillCount++;
                if (canUsePhysicsSkillCount > 1)
                {
                    canUsePhysicsSkillCount = 1;
                }
            }
            else
            {
                canUsePhysicsSkillCount--;
            }
        }
    }

    /// <summary>
    /// Same capped counter rule as `CanUsePhysicsSkill`, with no side effects.
    /// </summary>
    public bool CanUseMagicSkill
    {
        get
        {
            return canUseMagicSkillCount > 0;
        }
        set
        {
            if (value)
            {
                canUseMagicSkillCount++;
                if (canUseMagicSkillCount > 1)
                {
                    canUseMagicSkillCount = 1;
                }
            }
            else
            {
                canUseMagicSkillCount--;
            }
        }
    }
    /// <summary>
    /// Capped counter whose result is also pushed into the Animator's can-attack bool. `OnSpawn`
    /// sets it false in peaceful fields.
    /// </summary>
    public bool CanAttack
    {
        get
        {
            return canAttackCount > 0;
        }
        set
        {
            if (value)
            {
                canAttackCount++;
                if (canAttackCount > 1)
                {
                    canAttackCount = 1;
                }
            }
            else
            {
                canAttackCount--;
            }
           
            if (SelfAnimator != null)
            {
                SelfAnimator.SetBool(GlobalDataMgr.hashBoolCanAttack, canAttackCount > 0);
            }
        }
    }


    /// <summary>
    /// Freezes or resumes the Animator by setting its playback speed to 0 or 1 from the counter's
    /// sign.
    /// </summary>
    public bool CanAnimator
    {
        get
        {
            return canAnimatorCount > 0;
        }
        set
        {
            if (value)
            {
                canAnimatorCount++;
                if (canAnimatorCount > 1)
                {
                    canAnimatorCount = 1;
                }
            }
            else
            {
                canAnimatorCount--;
            }

            if (canAnimatorCount > 0)
            {
                SelfAnimator.speed = 1f;
            }
            else
            {
                SelfAnimator.speed = 0f;
            }
        }
    }

    /// <summary>
    /// The counter result is copied into `movePart.canMove`, so `Init` must already have found the
    /// `MoveController`.
    /// </summary>
    public bool CanMove
    {
        get{
            return canMoveCount > 0;
        }
        set
        {

            if (value)
            {
                canMoveCount++;
                if (canMoveCount > 1)
                {
                    canMoveCount = 1;
                }
            }
            else
            {
                canMoveCount--;
            }

            if (canMoveCount > 0)
            {
                movePart.canMove = true;
            }
            else
            {
                movePart.canMove = false;
            }
        }
    }
    
    private int m_nAntiMagicCount = 0;
    /// <summary>
    /// Stack-and-floor counter like `IsBlind`. `OnRespawn` clears it by setting the count to 1 and
    /// then assigning false.
    /// </summary>
    public bool AntiMagic
    {
        get
        {
            return m_nAntiMagicCount > 0;
        }
        set
        {
            if (value)
            {
                m_nAntiMagicCount++;
            }
            else
            {
                m_nAntiMagicCount--;
                if (m_nAntiMagicCount < 0)
                {
                    m_nAntiMagicCount = 0;
                }
            }
        }
    }

    /// <summary>
    /// Sets the `createGhost` flag on every registered blur component.
    /// </summary>
    public void SetGhostMotion(bool bl)
    {
        foreach (GhostMotionBlur ele in ghostMotionBlurList)
        {
            ele.createGhost = bl;
        }
    }
    /// <summary>
    /// Skips null entries and entries whose GameObject is inactive, and asks each remaining one to
    /// create ghosts.
    /// </summary>
    public void CreateGhostMotion()
    {
        foreach (GhostMotionBlur ele in ghostMotionBlurList)
        {
            if (null != ele && ele.gameObject.active)
            {
                ele.CreateGhosts();
            }
        }
    }
    private ActorCmdEvent lastCmdEvent = null;
    public ActorCmdEvent LastCmdEvent
    {
        get
        {
            return lastCmdEvent;
        }

        set
        {
            lastCmdEvent = value;
        }
    }

    private IEvent lastEvent = null;
    public IEvent LastEvent
    {
        get
        {
            return lastEvent;
        }

        set
        {
            lastEvent = value;
        }
    }

    /// <summary>
    /// Lazily fetches the Animator on this GameObject. A value assigned through the setter replaces
    /// the cached one.
    /// </summary>
    public Animator SelfAnimator
    {
        get
        {
            if (null == animator)
            {
                animator = GetComponent<Animator>();
            }

            return animator;
        }

        set
        {
            animator = value;
        }
    }

    private Animator animator = null;


    /// <summary>
    /// Folder prefix for `Resources.Load` of the actor animator controllers.
    /// </summary>
    private static string ActorAnimatorControllerPath = "AnimatorController/";

    [HideInInspector]
    public SkillPart skillPart;
    [HideInInspector]
    public PathPart pathPart;
    [HideInInspector]
    public EnmityPart enmityPart;
    [HideInInspector]
    public MoveController movePart;
    public GameObject miniTag;
    public SpriteIsFollow isFollow;
    [HideInInspector]
    public BaseAIPart aiPart;  

    /// <summary>
    /// Must run before `Start`, since `Start`, the counters and the AI parts all read `attProp`,
    /// `livingType` and the parts set here. The order is: controller, parts, control type, layer
    /// masks and AI part, animator controller, skills, auto-fight.
    /// </summary>
    public void Init(string viewName, uint id, LivingType type, BaseEntityProp prop)
    {
        this.name = viewName;
        ThisUID = id;        
        livingType = type;
        attProp = prop;
        attProp.ViewProp = this;
        // The prop is linked back to this view before the controller is initialised.
        Controller.Init(this);

        skillPart = GetComponent<SkillPart>();
        if (null != skillPart)
        {
            skillPart.Init(this);
        }

        pathPart = GetComponent<PathPart>();
        if (null != pathPart)
        {
            pathPart.Init(this);
        }

        movePart = GetComponent<MoveController>();
        if (null != movePart)
        {
            movePart.Init(this);
        }

        enmityPart = GetComponent<EnmityPart>();
        if (null != enmityPart)
        {
            enmityPart.Init(this);
        }

        // Decides `UseAI` from the type and control scheme before any AI component is added.
        InitControlType();

        //各职业角色的掩码
        if (livingType == LivingType.Actor)
        {
            // An actor always gets an `ActorAIPart`, whatever the mode. `GotCmdEvent` later casts
            // `aiPart` to that type.
            aiPart = this.selfGameObject.AddComponent<ActorAIPart>();
            if (GlobalRuntimeDataMgr.GetInstance().IsInPVE())
            {
                // Each term sets the bit of one named layer. In PVE, actors target monsters, slash
                // and interactive layers, and treat players, virtual players and mercenaries as
                // friends.
                EnemyMask = (1 << LayerMask.NameToLayer("Monster"))
                          | (1 << LayerMask.NameToLayer("SlashLayer"))
                          | (1 << LayerMask.NameToLayer("Interactive"));

                FriendMask = (1 << LayerMask.NameToLayer("Unit"))
                           | (1 << LayerMask.NameToLayer("VirtualPlayer"))
                           | (1 << LayerMask.NameToLayer("Mercenary"));
            }
            else if (GlobalRuntimeDataMgr.GetInstance().IsInPVP())
            {
                // In PVP the Unit and Mercenary layers are added to the enemy mask, so they are in
                // both masks at once. In modes that are neither PVE nor PVP, both masks keep their
                // current values.
                EnemyMask = (1 << LayerMask.NameToLayer("Monster"))
                          | (1 << LayerMask.NameToLayer("Unit"))
                          | (1 << LayerMask.NameToLayer("SlashLayer"))
                          | (1 << LayerMask.NameToLayer("Interactive"))
                          | (1 << LayerMask.NameToLayer("Mercenary"));

                FriendMask = (1 << LayerMask.NameToLayer("Unit"))
                           | (1 << LayerMask.NameToLayer("VirtualPlayer"))
                           | (1 << LayerMask.NameToLayer("Mercenary"));
            }
        }
        else if (livingType == LivingType.Mercenary)
        {
            if (GlobalRuntimeDataMgr.GetInstance().IsInPVE())
            {
                EnemyMask = (1 << LayerMask.NameToLayer("Monster"))
                          | (1 << LayerMask.NameToLayer("SlashLayer"))
                          | (1 << LayerMask.NameToLayer("Interactive"));

                FriendMask = (1 << LayerMask.NameToLayer("Unit"))
                           | (1 << LayerMask.NameToLayer("VirtualPlayer"))
                           | (1 << LayerMask.NameToLayer("Mercenary"));
            }
            else if (GlobalRuntimeDataMgr.GetInstance().IsInPVP())
            {
                EnemyMask = (1 << LayerMask.NameToLayer("Monster"))
                          | (1 << LayerMask.NameToLayer("Unit"))
                          | (1 << LayerMask.NameToLayer("SlashLayer"))
                          | (1 << LayerMask.NameToLayer("Interactive"))
                          | (1 << LayerMask.NameToLayer("Mercenary"));

                FriendMask = (1 << LayerMask.NameToLayer("Unit"))
                           | (1 << LayerMask.NameToLayer("VirtualPlayer"))
                           | (1 << LayerMask.NameToLayer("Mercenary"));
            }


            // When the server drives monster sync, a server-controlled AI replaces all locally
            // chosen AI.
            if (CombatSyncNetWork.GetInstance().IfMonsterSyncServerControl())
            {
                aiPart = this.selfGameObject.AddComponent<ServerControlMonster>();
            }
            else
            {
                // Mercenaries read the monster type and AI-type fields through `MercenaryProp`.
                MercenaryProp monProp = attProp as MercenaryProp;

                // Only m_nType equal to enum_monstertype.normal picks the AI by m_nAiType. Otherwise
                // IsBoss or IsElite gets BossAI, and any other prop ends with no aiPart, so the
                // Init call below is skipped.
                if (monProp.m_nType == (int)enum_monstertype.normal)
                {
                    switch (monProp.m_nAiType)
                    {
                        case (int)enum_aitype.normal:
                            aiPart = this.selfGameObject.AddComponent<NormalMonster>();
                            MonsterManager.Instance.hasNormalMonster = true;
                            break;
                        case (int)enum_aitype.leader:
                            aiPart = this.selfGameObject.AddComponent<IntrepidMonster>();
                            MonsterManager.Instance.hasIntrepidMonster = true;
                            break;
                        case (int)enum_aitype.cunning:
                            aiPart = this.selfGameObject.AddComponent<CunningMonster>();
                            break;
                        case (int)enum_aitype.timid:
                            aiPart = this.selfGameObject.AddComponent<TimidMonster>();
                            break;
                        default:
                            Debug.LogError("怪物AI类型错误=" + monProp.modelID);
                            break;
                    }
                    // A non-zero `organizeId` registers this view with its organization, passing
                    // the inner and leader flags. The id is used directly as a dictionary key.
                    if (monProp.organizeId != 0)
                    {
                        MonsterOrgnizationManager.Instance.organizationDic[monProp.organizeId].AddMonster(this, monProp.isInner, monProp.isLeader);
                    }
                }
                else if (monProp.IsBoss() || monProp.IsElite())
                {
                    aiPart = this.selfGameObject.AddComponent<BossAI>();
                }
            }

            // Mercenaries and monsters get their `RendererEffect` attached eagerly here. Other
            // types get one lazily through the `RendererEffect` getter.
            rendererEffect = gameObject.AddComponent<RendererEffect>();
            // Seeded from UnityEngine.Random in 0..9999 after the AI part is added, so each
            // mercenary's MIROVIA sequence differs from run to run.
            ZQ_SetRandomSeed((uint)UnityEngine.Random.Range(0, 10000));
            
        }
        else if (livingType == LivingType.Monster)
        {
            // Monsters treat player units, virtual players, mercenaries and the slash layer as
            // enemies, and only other monsters as friends.
            EnemyMask = (1 << LayerMask.NameToLayer("Unit"))
                      | (1 << LayerMask.NameToLayer("SlashLayer"))
                      | (1 << LayerMask.NameToLayer("VirtualPlayer"))
                      | (1 << LayerMask.NameToLayer("Mercenary"));

            FriendMask = (1 << LayerMask.NameToLayer("Monster"));

            // Uses the same AI selection as the mercenary branch, but reads the fields through
            // `MonsterProp`.
            if (CombatSyncNetWork.GetInstance().IfMonsterSyncServerControl())
            {
                aiPart = this.selfGameObject.AddComponent<ServerControlMonster>();
            }
            else
            {
                MonsterProp monProp = attProp as MonsterProp;

                if (monProp.m_nType == (int)enum_monstertype.normal)
                {
                    switch (monProp.m_nAiType)
                    {
                        case (int)enum_aitype.normal:
                            aiPart = this.selfGameObject.AddComponent<NormalMonster>();
                            MonsterManager.Instance.hasNormalMonster = true;
                            break;
                        case (int)enum_aitype.leader:
                            aiPart = this.selfGameObject.AddComponent<IntrepidMonster>();
                            MonsterManager.Instance.hasIntrepidMonster = true;
                            break;
                        case (int)enum_aitype.cunning:
                            aiPart = this.selfGameObject.AddComponent<CunningMonster>();
                            break;
                        case (int)enum_aitype.timid:
                            aiPart = this.selfGameObject.AddComponent<TimidMonster>();
                            break;
                        default:
                            Debug.LogError("怪物AI类型错误=" + monProp.modelID);
                            break;
                    }

                    if (monProp.organizeId != 0)
                    {
                        MonsterOrgnizationManager.Instance.organizationDic[monProp.organizeId].AddMonster(this, monProp.isInner, monProp.isLeader);
                    }
                }
                else if (monProp.IsBoss() || monProp.IsElite())
                {
                    aiPart = this.selfGameObject.AddComponent<BossAI>();
                }
            }

            rendererEffect = gameObject.AddComponent<RendererEffect>();
            ZQ_SetRandomSeed((uint)UnityEngine.Random.Range(0, 10000));
        }
        else if (livingType == LivingType.OneInteractiveObject)
        {
            // Two named interactive types share one AI class. Every other interactive type gets
            // `Interactive_AttackWreckAI`.
            Interactive_Base ia = GetComponent<Interactive_Base>();

            switch (ia.type)
            {
                case enum_InteractiveObject.怪物触发机关_秘藏:
                    aiPart = this.selfGameObject.AddComponent<Interactive_BaoxianAI>();
                    break;

                case enum_InteractiveObject.元素洞穴_宝箱:
                    aiPart = this.selfGameObject.AddComponent<Interactive_BaoxianAI>();
                    break;

                default:
                    aiPart = this.selfGameObject.AddComponent<Interactive_AttackWreckAI>();
                    break;
            }
        }
        else if (livingType == LivingType.FightSprite)
        {
            aiPart = this.selfGameObject.AddComponent<FightSpriteAiPart>();
        }

        // Any type that ended with no AI component skips `Init` here.
        if (aiPart)
        {
            aiPart.Init(this);
        }

        // Runs after the AI is set up because it depends on the scene and the entity type.
        ChooseAnimatorController();

        //加载技能
        if (livingType == LivingType.Actor)
        {
            // Outside fight scenes actors get no skills.
            if (GlobalRuntimeDataMgr.GetInstance().IsInFightScene())
            {
                // The main actor's skills come from the local skill data with their stored levels.
                // Other actors use the skill list carried in their `FightProp`.
                if (ThisUID == PlayerManager.Instance.m_uintMainActorId)
                {
                    List<uint> skillList = SkillDataMgr.GetInstance().GetCanUseSkill();

                    int nSkill = 0;

                    for (int i = 0; i < skillList.Count; i++)
                    {
                        nSkill = (int)skillList[i];
                        skillPart.AddSkill(nSkill, SkillDataMgr.GetInstance().GetSkillLevel(nSkill), 1f);
                    }
                }
                else
                {
                    //添加玩家技能
                    foreach (ProtoCmd.SkillBase skill in (attProp as FightProp).m_lsSkillList)
                    {
                        skillPart.AddSkill((int)skill.id, (int)skill.level, 1f);
                    }
                }
            }

            // The main actor hides the health alarm. Other actors are switched to auto-fight
            // unless actions are synced over the network, and this happens at the end of `Init`,
            // after their AI parts exist.
            if (ThisUID == PlayerManager.Instance.m_uintMainActorId)
            {
                GlobalRuntimeDataMgr.GetInstance().HideHealthAlarmEffect();
				
            }
            else
            {
                if (!CombatSyncNetWork.GetInstance().IfSyncAction())
                {
                    AutoFight = true;
                }
            }
        }

        // Cached here, after the AI and animator setup.
        charController = gameObject.GetComponent<CharacterController>();
    }

    /// <summary>
    /// Relies on `Init` having run. It configures the attack and view areas by scene, sets layers
    /// and UI for the entity type, spawns an actor's mercenaries, calls `OnSpawn` and subscribes
    /// the controller's anger handlers.
    /// </summary>
    void Start()
    {
        // Attack areas are disabled in main-city and legion scenes.
        if (GlobalRuntimeDataMgr.GetInstance().IsInMainCity() || GlobalRuntimeDataMgr.GetInstance().IsInLegionScene())
        {
            if (null != attackArea)
            {
                attackArea.gameObject.SetActive(false);
            }
        }
        else if (GlobalRuntimeDataMgr.GetInstance().IsInPVE())
        {
            // The attack distance is computed before the collider is resized, so `ResetAttackArea`
            // picks up the new value.
            SetNormalAttackDis();

            //普通攻击范围
            if (null != attackArea)
            {
                attackArea.gameObject.SetActive(true);
                attackArea.Init(this);
                ResetAttackArea();
            }

            //视野范围初始化
            if (null != viewArea && livingType == LivingType.Monster)
            {
                // A monster's view radius comes from the guard radius in its monster data.
                viewArea.SetRadius((attProp as MonsterProp).monsterData.m_fGuardRadius);
            }
        }

        //检查目标
        if (livingType == LivingType.Monster || livingType == LivingType.Mercenary)
        {
            // Monsters and mercenaries scan for enemies straight away, without waiting for trigger
            // events.
            viewArea.GetComponent<ViewAreaTrigger>().CheckEnemy();

            if (livingType == LivingType.Mercenary)
            {
                // The mercenary's whole hierarchy moves to the Mercenary layer first, and then
                // only its view-area object is put on the Monster layer.
                this.gameObject.KGFSetLayerRecursively(LayerMask.NameToLayer("Mercenary"));
                viewArea.gameObject.layer = LayerMask.NameToLayer("Monster");
            }
        }
        //角色和召唤兽
        else if (livingType == LivingType.Actor)
        {
            // For the main actor, the HP message goes to the main window before the skill-button
            // message. In between, its random seed is set from `selfRandomSeed`, which gives a
            // repeatable `ZQ_Rand` sequence for that seed.
            if (ThisUID == PlayerManager.Instance.m_uintMainActorId)
            {
                //prop界面添加角色头像,添加技能接口
                UIManager.GetInstance().SendMsgToWndUI(EnWndID.eUnderground_Main, (EnWndMsgID)EnWndMsgID.WM_CHANGEHP, attProp);
                //随机数相关
                ZQ_SetRandomSeed(GlobalRuntimeDataMgr.GetInstance().selfRandomSeed);
                UIManager.GetInstance().SendMsgToWndUI(EnWndID.eUnderground_Main, (EnWndMsgID)EnWndMsgID.WND_MSG_MAIN_BUTTON_SET_SKILL, attProp);
            }
            else
            {
                // In PVAI and online-solo PVP the other actor gets the same HP and skill UI
                // messages as the main actor.
                if (GlobalRuntimeDataMgr.GetInstance().IsInPVP())
                {
                    if (GlobalRuntimeDataMgr.GetInstance().IsInPVAI()||GlobalRuntimeDataMgr.GetInstance().IsInPvpOnlineSolo())
                    {
                        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eUnderground_Main, (EnWndMsgID)EnWndMsgID.WM_CHANGEHP, attProp);
                        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eUnderground_Main, (EnWndMsgID)EnWndMsgID.WND_MSG_MAIN_BUTTON_SET_SKILL, attProp);
                    }
                    else if (GlobalRuntimeDataMgr.GetInstance().IsInMultiPVPOnline())
                    {
                        // Multi-player PVP: a player sharing the main player's team id is shown as
                        // a teammate, and any other player as an enemy with its blood bar filled
                        // to HP / MaxHp.
                        FightProp mainProp = PlayerManager.Instance.GetMainPlayerProp();

                        //队伍信息
                        if (mainProp != null && mainProp.iTeamId == (attProp as FightProp).iTeamId)
                        {
                            StartCoroutine(ShowTeamerState());
                        }
                        //敌人信息
                        else
                        {
                            StartCoroutine(ShowEnemyPlayerState());
                            BloodText.UpdateBloodProgress((float)attProp.HP / (float)attProp.MaxHp, 0);
                        }
                    }
                }
                else if (GlobalRuntimeDataMgr.GetInstance().IsInPVE())
                {
                    // Other actors in PVE are moved to the VirtualPlayer layer and shown as
                    // teammates.
                    gameObject.layer = LayerMask.NameToLayer("VirtualPlayer");

                    StartCoroutine(ShowTeamerState());
                }
            }


            // Every actor spawns its own mercenaries here.
            CreateMercenary();
        }

        // Spawn setup runs after the scene and layer work.
        OnSpawn();

        // The handlers are added with `+=`, so running `Start` logic again would register them
        // twice.
        angryFullDelegate += Controller.OnAngryFull;
        angryChangeDelegate += Controller.OnAngryChange;
    }

    /// <summary>
    /// Polls every 0.1 s until the main window exists, with no time limit. The teammate bar is then
    /// skipped in guild-boss and world-boss fights.
    /// </summary>
    IEnumerator ShowTeamerState()
    {
        //等待主界面出现
        while (!UIManager.GetInstance().hasWndUI(EnWndID.eUnderground_Main))
        {
            yield return new WaitForSeconds(0.1f);
        }

        if (!GlobalRuntimeDataMgr.GetInstance().IsInGuildBossFight() && !GlobalRuntimeDataMgr.GetInstance().IsInWorldBossFight())
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eUnderground_Main, (EnWndMsgID)EnWndMsgID.WM_SHOWOTHERPLAYERBAR, this);
        }
    }

    /// <summary>
    /// Uses the same 0.1 s polling as `ShowTeamerState`, then sends this view for the enemy-state
    /// display.
    /// </summary>
    IEnumerator ShowEnemyPlayerState()
    {
        //等待主界面出现
        while (!UIManager.GetInstance().hasWndUI(EnWndID.eUnderground_Main))
        {
            yield return new WaitForSeconds(0.1f);
        }

        //敌人信息
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eUnderground_Main, (EnWndMsgID)EnWndMsgID.WM_INITTEAMERSTATE, this);
    }

    /// <summary>
    /// 设置普攻范围
    /// </summary>
    public void SetNormalAttackDis()
    {
        // The skill id used to look up hurt data. It stays 0 for types other than Actor and
        // Monster, so those return at the check below.
        int skillIndexId = 0;
        if (livingType == LivingType.Actor)
        {
            // The normal-attack skill id is career * 100 + 11. For example, career 2 gives 211.
            skillIndexId = (attProp as FightProp).career * 100 + 11;
        }
        else if (livingType == LivingType.Monster)
        {
            // A monster with no skills loses control, gets a zero attack distance and has its view
            // area switched off.
            if (skillPart.skillInfoDic.Count == 0)
            {
                UnderControl = false;
                normalAttackDistance = 0;
                viewArea.gameObject.SetActive(false);
                return;
            }
            skillIndexId = skillPart.skillIdList[0];
        }

        // Covers both types that never set the id and a zero or negative first skill id.
        if (skillIndexId <= 0)
        {
            return;
        }

        if (livingType == LivingType.Actor)
        {
            // Actors take the distance for level 1 against a monster target. This lookup is not
            // guarded by `ContainsKey`.
            normalAttackDistance = DictMgr.GetInstance().hurtPerformanceDic[skillIndexId].GetHurtInfo(1, LivingType.Monster, false).hurtDistance;
        }
        else if (livingType == LivingType.Monster || livingType == LivingType.Mercenary)
        {
            // A missing entry is logged and `normalAttackDistance` keeps its previous value.
            if (!DictMgr.GetInstance().hurtPerformanceDic.ContainsKey(skillIndexId))
            {
                Debug.LogError("找不到技能受击信息=" + skillIndexId);
                return;
            }
            normalAttackDistance = DictMgr.GetInstance().hurtPerformanceDic[skillIndexId].GetHurtInfo(1, LivingType.Actor, false).hurtDistance;
        }
    }

    //创建雇佣兵
    public void CreateMercenary()
    {
        // Only actors own mercenaries. Each entry in the prop's list is entered with this actor's
        // UID as owner.
        if (livingType == LivingType.Actor)
        {
            FightProp ActProp = attProp as FightProp;
            foreach (ProtoCmd.MapMercenaryData data in ActProp.mercenaryList)
            {
                LansquenetManager.Instance.MercenaryEnter(data, this.ThisUID);
            }
        }
    }

    //判断自己是否是控制者的召唤兽
    public bool IsMyMercenary(EntityViewProp view)
    {
        // Returns false unless the other view is a mercenary whose UID appears in this view's
        // mercenary dictionary.
        bool bl = false;
        if (view.livingType == LivingType.Mercenary)
        {
            bl = IsMyMercenary(view.ThisUID);
        }
        return bl;
    }

    public bool IsMyMercenary(uint id)
    {
        bool bl = false;
        // Only an actor can own mercenaries, so any other type returns false without checking the
        // dictionary.
        if (livingType == LivingType.Actor)
        {
            if (myMercenaryViewDic.ContainsKey(id))
            {
                bl = true;
            }
        }
        return bl;
    }

    /// <summary>
    /// Maps mercenary UID to its view. This class reads it when destroying, dying, respawning and
    /// spreading enmity, but never adds to it.
    /// </summary>
    public Dictionary<uint, EntityViewProp> myMercenaryViewDic = new Dictionary<uint, EntityViewProp>();
    /// <summary>
    /// 初始化控制类型
    /// </summary>
    public void InitControlType()
    {
        // The main actor uses AI under gesture control and not under the virtual joystick. Any
        // other control type leaves the flag unchanged.
        if (livingType == LivingType.Actor)
        {
            if (ThisUID == PlayerManager.Instance.m_uintMainActorId)
            {
                if (GlobalRuntimeDataMgr.GetInstance().CurControlType == GlobalRuntimeDataMgr.eControlType.GestureType)
                {
                    UseAI = true;
                }
                else if (GlobalRuntimeDataMgr.GetInstance().CurControlType == GlobalRuntimeDataMgr.eControlType.VirtualJoyStick)
                {
                    UseAI = false;
                }
            }
            else
            {
                // Other actors always have AI turned off.
                useAI = false;
            }
        }
        else if (livingType == LivingType.Monster)
        {
            // Monsters run local AI only when the server is not driving them. Other types keep the
            // default of true.
            UseAI = !CombatSyncNetWork.GetInstance().IfMonsterSyncServerControl();
        }
    }
    /// <summary>
    /// 切换控制器类型
    /// </summary>
    public void ChangeConrtolType()
    {
        // Control type is reapplied first because the animator choice runs right after it.
        InitControlType();
        ChooseAnimatorController();
    }

    /// <summary>
    /// 选择AnimatorController
    /// </summary>
    public void ChooseAnimatorController()
    {
        // Main-city and legion scenes take precedence. Any scene that is neither those nor a fight
        // scene leaves the current controller in place.
        if (GlobalRuntimeDataMgr.GetInstance().IsInMainCity() || GlobalRuntimeDataMgr.GetInstance().IsInLegionScene())
        {
            SetMainCityController();
        }
        else if (GlobalRuntimeDataMgr.GetInstance().IsInFightScene())
        {
            SetUndergroundController();
        }

        // Foot stabilisation is turned on and the controller resets the animator speed after every
        // controller swap.
        if (SelfAnimator != null)
        {
            SelfAnimator.stabilizeFeet = true;
        }

        Controller.ResetAnimatorSpeed();
    }
    /// <summary>
    /// Monsters get no controller change in the main city.
    /// </summary>
    private void SetMainCityController()
    {
        if (SelfAnimator != null)
        {
            

            if (livingType == LivingType.Actor)
            {
                // Builds the path from the career number. For example, career 1 loads
                // "AnimatorController/Actor_1_MainCity", and a failed load is logged.
                SelfAnimator.runtimeAnimatorController = Resources.Load(ActorAnimatorControllerPath + "Actor_" + attProp.GetCarrer() + "_MainCity") as RuntimeAnimatorController;
                if (null == SelfAnimator.runtimeAnimatorController)
                {
                    Debug.LogError("找不到控制器文件=" + ActorAnimatorControllerPath + "Actor_" + attProp.GetCarrer() + "_MainCity");
                }
            }
            else if (livingType == LivingType.Mercenary)
            {
                SelfAnimator.runtimeAnimatorController = undergroundController_AI;
            }
        }
    }
    /// <summary>
    /// Fight scenes load the actor's "_Underground_NoAI" controller by career. Monsters and
    /// mercenaries use the controller assigned to `undergroundController_AI`.
    /// </summary>
    public void SetUndergroundController()
    {
        if (SelfAnimator != null)
        {
            
            if (livingType == LivingType.Actor)
            {
                SelfAnimator.runtimeAnimatorController = Resources.Load(ActorAnimatorControllerPath + "Actor_" + attProp.GetCarrer() + "_Underground_NoAI") as RuntimeAnimatorController;
            }
            else if (livingType == LivingType.Monster || livingType == LivingType.Mercenary)
            {
                SelfAnimator.runtimeAnimatorController = undergroundController_AI;
            }
        }
    }

    /// <summary>
    /// Damage arriving after the controller reports real death is ignored completely.
    /// </summary>
    public void GotDamage(ApplyDamageEvent eve)
    {
        if (Controller.isRealyDead)
        {
            return;
        }

        // The event is recorded before the controller handles it, so handlers can read it through
        // `LastEvent`.
        LastEvent = eve;
        if (SelfAnimator != null)
        {
            SelfAnimator.SetTrigger(GlobalDataMgr.hashTriggerHurt);
        }

        // The controller applies the damage before the listeners run. The dead check below
        // therefore sees the prop state after this hit.
        Controller.GotDamage(eve);

        //触发受击动画(1技能受击,2被攻击受击)
        if (damageDelegate != null)
        {
            // The event context is passed with an `as` cast, so a context that is not a view
            // reaches listeners as null.
            damageDelegate(eve.GetContext() as EntityViewProp);
        }

        //受击被杀死
        if (attProp.IsDead())
        {
            // Sets the Animator's dead flag as soon as the prop reports death from this hit.
            SelfAnimator.SetBool(GlobalDataMgr.hashBoolIsDead, true);
        }
    }

    /// <summary>
    /// Forwards the attacker to any dodge listeners.
    /// </summary>
    public void OnDodge(EntityViewProp attacker)
    {
        if (dodgeDelegate != null)
        {
            dodgeDelegate(attacker);
        }
    }

    public void OnHitTarget(EntityViewProp target)
    {
        if (hitTargetDelegate != null)
        {
            hitTargetDelegate(target);
        }
    }

    /// <summary>
    /// Signature shared by the combat notification delegates below. Each one receives the other
    /// entity involved.
    /// </summary>
    public delegate void OneViewParamDelegate(EntityViewProp attacker);
    public OneViewParamDelegate damageDelegate;
    public OneViewParamDelegate dodgeDelegate;
    public OneViewParamDelegate hitTargetDelegate;
    public OneViewParamDelegate beAttackedDelegate;
    public OneViewParamDelegate angryChangeDelegate;
    public OneViewParamDelegate angryFullDelegate;
    public OneViewParamDelegate ghostAttackEndDelegate; 

    /// <summary>
    /// The QTE level is the actor's charge-gesture skill id minus a career-specific base. For
    /// example, a fighter whose charge skill is 1053 gets 2. Careers outside the switch keep the
    /// raw id, and non-actors return 0.
    /// </summary>
    public int GetQTESkillLevel()
    {
        int qteLevel = 0;
        if (livingType == LivingType.Actor)
        {
            int skillId = skillPart.GetSkillIDFromGestureType((int)ActorCmdEvent.EnumActorCmdType.SCharge, false);
            switch (attProp.GetCarrer())
            {
                case (int)RoleClass.ROLE_FIGHTER:
                    skillId -= 1051;
                    break;
                case (int)RoleClass.ROLE_ASSASSIN:
                    skillId -= 1235;
                    break;
                case (int)RoleClass.ROLE_ARCHER:
                    skillId -= 1051;
                    break;
                case (int)RoleClass.ROLE_MASTER:
                    skillId -= 1147;
                    break;
            }
            qteLevel = skillId;
        }
        return qteLevel;
    }

    private GameObject qteMark = null;

    /// <summary>
    /// Shows a QTE mark on a live monster that has a ghost, is at or below its QTE health share,
    /// and whose ghost level the main actor's QTE level covers. The mark is removed when any of
    /// these stops holding or the monster dies.
    /// </summary>
    public void CheckForQTE()
    {
        if (livingType == LivingType.Monster)
        {
            if (!attProp.IsDead())
            {
                //判断是否可出qte
                MonsterProp monsterProp = attProp as MonsterProp;
                // The threshold is MaxHp * m_nQteHealthRate / 100. For example, MaxHp 1000 and a
                // rate of 30 shows the mark at 300 HP or below.
                if (monsterProp.m_blHasGhost && attProp.HP <= (attProp.MaxHp * monsterProp.m_nQteHealthRate / 100)
                    && (attProp as MonsterProp).m_nGhostLevel <= PlayerManager.Instance.GetMainActorView().GetQTESkillLevel())
                {
                    if (qteMark == null)
                    {
                        qteMark = Controller.FireEffectAddReturn("QTEMark");
                    }
                }
                else if (qteMark != null)
                {
                    // The reference is cleared after destroying the effect so a later check can
                    // create a new mark.
                    Controller.DestroyEffect(qteMark.transform);
                    qteMark = null;
                }
            }
            else if (qteMark != null)
            {
                Controller.DestroyEffect(qteMark.transform);
                qteMark = null;
            }
        }
    }
    /// <summary>
    /// Actors in wolf model take a separate command path. Everything else goes through the normal
    /// handler.
    /// </summary>
    public void GotCmdEvent(ActorCmdEvent eve)
    {
        if (livingType == LivingType.Actor && (Controller as ActorController).isWolfModel)
        {
            GotCmdEventInWolfmanState(eve);
        }
        else
        {
            GotCmdEventInNormalState(eve);
        }
    }
    /// <summary>
    /// In wolf model a normal attack is taken only while grounded. During jump-up only Drag is
    /// passed to the Animator. Any other state falls back to normal handling.
    /// </summary>
    public void GotCmdEventInWolfmanState(ActorCmdEvent eve)
    {
        //1接收普通攻击
        if (eve.GetCmdType() == (int)ActorCmdEvent.EnumActorCmdType.NormalAttack)
        {
            // A normal attack while airborne is dropped without being stored.
            if (aiPart.grounded)
            {
                LastCmdEvent = eve;
                LastCmdEvent.CheckCmd();
                SetAnimatorInputEve();
            }
        }
        //2二段跳 QE上冲
        else if (Controller.currentState.tagHash == GlobalDataMgr.hashTagJumpUp)
        {
            //1抓地
            if (eve.GetCmdType() == (int)ActorCmdEvent.EnumActorCmdType.Drag)
            {
                // Drag during jump-up goes straight to the Animator and marks the skill as not
                // ready, without storing it in `LastCmdEvent`.
                SelfAnimator.SetTrigger(GlobalDataMgr.hashTriggerReceiveInput);
                SelfAnimator.SetInteger(GlobalDataMgr.hashIntCmdType, eve.GetCmdType());
                SelfAnimator.SetBool(GlobalDataMgr.hashBoolSkillIsReady, false);
            }
        }
        else
        {
            GotCmdEventInNormalState(eve);
        }
    }
    /// <summary>
    /// Stores the command and, for actors, either lets the AI part check skills or passes specific
    /// commands to the Animator, depending on the current state tag and command type.
    /// </summary>
    public void GotCmdEventInNormalState(ActorCmdEvent eve)
    {

        if (livingType == LivingType.Actor)
        {
            //点击路面时检查能否响应命令
            if (!(aiPart as ActorAIPart).CheckCmd(eve))
            {
                return;
            }
        }

        // Under auto-fight, any command other than normal attack stops the auto AI's own skill
        // checking.
        if (autoAi != null)
        {
            if (eve.GetCmdType() != (int)ActorCmdEvent.EnumActorCmdType.NormalAttack)
            {
                autoAi.m_blNeedCheckSkill = false;
            }
        }


        // Stored before the state checks, so a command ignored below still stays in
        // `LastCmdEvent`.
        LastCmdEvent = eve;

        if (livingType == LivingType.Actor)
        {
            //可移动状态 %前摇状态 @检查累积命令      
            if (Controller.currentState.tagHash == GlobalDataMgr.hashTagMove || Controller.currentState.tagHash == GlobalDataMgr.hashTagPrepare || (aiPart as ActorAIPart).m_blCheckSkillImmediate)
            {
                (aiPart as ActorAIPart).CheckSkill();
            }
            //1移动
            else if (eve.GetCmdType() == (int)ActorCmdEvent.EnumActorCmdType.MOVE_TO)
            {
                // A move command triggers a skill check only when not in QTE and grounded.
                if (!Controller.isInQTE)
                {
                    if (aiPart.grounded)
                    {
                        (aiPart as ActorAIPart).CheckSkill();
                    }
                }
            }
            else
            {
                //武器二段
                if (((Controller as ActorController).m_blIsInQteSkill || Controller.currentState.tagHash == GlobalDataMgr.hashTagAirAttack))
                {
                    //14抓地
                    if (eve.GetCmdType() == (int)ActorCmdEvent.EnumActorCmdType.Drag)
                    {
                        SelfAnimator.SetTrigger(GlobalDataMgr.hashTriggerReceiveInput);
                        SelfAnimator.SetInteger(GlobalDataMgr.hashIntCmdType, eve.GetCmdType());
                        SelfAnimator.SetBool(GlobalDataMgr.hashBoolSkillIsReady, false);
                        LastCmdEvent.CheckCmd();
                        return;
                    }
                }

                //蓄力状态下响应输入
                if (Controller.m_blIsInPowerCollect && eve.GetCmdType() == (int)ActorCmdEvent.EnumActorCmdType.PowerCollectOver)
                {
                    //蓄力待机设置 蓄力是否足够 触发蓄力结束
                    float collectPower = (float)eve.GetContext();
                    // The context holds the charge time as a float. For example, 1.2 against a
                    // `PowerCollectTime` of 1.0 marks power as enough, and the power-collect-over
                    // trigger fires either way.
                    if (collectPower >= GlobalRuntimeDataMgr.GetInstance().fingerGesturesReceiver.PowerCollectTime)
                    {
                        SelfAnimator.SetBool(GlobalDataMgr.hashBoolPowerEnough, true);
                    }
                    else
                    {
                        SelfAnimator.SetBool(GlobalDataMgr.hashBoolPowerEnough, false);
                    }
                    SelfAnimator.SetTrigger(GlobalDataMgr.hashTriggerPowerCollectOver);
                }
                //14抓地
                else if (eve.GetCmdType() == (int)ActorCmdEvent.EnumActorCmdType.Drag)
                {
                    //检查非QTE状态对抓地命令的响应
                    if (!Controller.isInQTE)
                    {
                        if (aiPart.grounded)
                        {
                            (aiPart as ActorAIPart).CheckSkill();
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Pushes `LastCmdEvent` into the Animator as a receive-input trigger plus command type. It
    /// must not run while `LastCmdEvent` is null.
    /// </summary>
    public void SetAnimatorInputEve()
    {
        SelfAnimator.SetTrigger(GlobalDataMgr.hashTriggerReceiveInput);
        SelfAnimator.SetInteger(GlobalDataMgr.hashIntCmdType, LastCmdEvent.GetCmdType());
        // The skill-ready flag is raised only in fight scenes.
        if (GlobalRuntimeDataMgr.GetInstance().IsInFightScene())
        {
            SelfAnimator.SetBool(GlobalDataMgr.hashBoolSkillIsReady, true);
        }

        //冷却CheckSkillImmediate
        if ((aiPart as ActorAIPart).m_blCheckSkillImmediate)
        {
            (aiPart as ActorAIPart).m_blCheckSkillImmediate = false;
        }
        
    }

    /// <summary>
    /// Unlike `ResetCmdEventHash`, this also drops a stored command that was never checked. A
    /// command that has been checked stays available.
    /// </summary>
    public void ClearCmdEvent()
    {
        if (null == SelfAnimator)
        {
            return;
        }
        SelfAnimator.ResetTrigger(GlobalDataMgr.hashTriggerReceiveInput);
        SelfAnimator.SetInteger(GlobalDataMgr.hashIntCmdType, -1);

        if (LastCmdEvent != null)
        {
            // Only unchecked commands are discarded.
            if (!LastCmdEvent.HasChecked())
            {
                LastCmdEvent = null;
            }
        }
    }

    /// <summary>
    /// Clears only the Animator input parameters and leaves `LastCmdEvent` untouched.
    /// </summary>
    public void ResetCmdEventHash()
    {
        if (null == SelfAnimator)
        {
            return;
        }
        SelfAnimator.ResetTrigger(GlobalDataMgr.hashTriggerReceiveInput);
        SelfAnimator.SetInteger(GlobalDataMgr.hashIntCmdType, -1);
    }

    /// <summary>
    /// Resizes the attack sphere to `normalAttackDistance`. It assumes the attack-area object
    /// carries a `SphereCollider`.
    /// </summary>
    public void ResetAttackArea()
    {
        if (attackArea != null)
        {
            attackArea.GetComponent<SphereCollider>().radius = normalAttackDistance;
        }    
    }

    //死亡Mode
    public void ActiveDeadMode()
    {
        // Turns off movement, enmity and the trigger areas, notifies the death listeners, removes
        // combat permissions and buffs, stops collisions, and finally kills every owned mercenary.
        if (SelfAnimator != null)
        {
            SelfAnimator.SetBool(GlobalDataMgr.hashBoolIsDead, true);
        }

        if (null != pathPart)
        {
            pathPart.enabled = false;
        }

        if (null != enmityPart)
        {
            enmityPart.enabled = false;
        }

        if (null != attackArea)
        {
            attackArea.gameObject.SetActive(false);
        }

        if (null != viewArea)
        {
            viewArea.gameObject.SetActive(false);
        }

        if (delegateOnDead != null)
        {
            delegateOnDead();
        }

        // These setters decrement counters, so the matching counters are reset directly in
        // `OnRespawn`.
        CanAttack = false;
        CanUseSkill = false;
        UnderControl = false;

        // Buffs are cleared only while both the buff manager and the GameObject are present.
        if (null != buffManager && null != selfGameObject)
        {
            buffManager.ClearBuff();
        }
        // Invincibility and super armor are zeroed outright, dropping every stacked source at
        // once.
        invicibleCount = 0;
        superArmorCount = 0;

        Controller.IgnoreCollisionWithPlayerAndMonster();


        // Each mercenary is killed by forcing damage equal to its own MaxHp.
        foreach (EntityViewProp mercenaryView in myMercenaryViewDic.Values)
        {
            mercenaryView.attProp.ForceApplyDamage(mercenaryView.attProp.MaxHp);
        }
    }

    public delegate void OnDeadDel();
    public OnDeadDel delegateOnDead;
    
    /// <summary>
    /// The controller's spawn step runs first. A monster starts unable to move, and regains
    /// movement here unless its data says it cannot move.
    /// </summary>
    public void OnSpawn()
    {
        Controller.OnSpawn();

        //额外处理准备出生
        if (livingType == LivingType.Monster)
        {
            // Set directly to 0, so the `CanMove` setter below raises it to exactly 1 and updates
            // the move controller.
            canMoveCount = 0;
            if (!(attProp as MonsterProp).monsterData.m_blCantMove)
            {
                CanMove = true;
            }            
        }

        // Peaceful fields take one step off the attack counter, so from the default 1 it reaches 0
        // and attack is off.
        if (GlobalRuntimeDataMgr.GetInstance().IsInPeacefulField())
        {
            CanAttack = false;
        }
    }

    public delegate void OnRespawnDel();
    public OnRespawnDel delegateOnRespawn;

    /// <summary>
    /// Turns parts and areas back on, notifies respawn listeners, and then forces every combat
    /// counter to a known state by writing the field and then calling the setter, so the setter's
    /// side effects run.
    /// </summary>
    public void OnRespawn()
    {
        if (null != pathPart)
        {
            pathPart.enabled = true;
        }

        if (null != enmityPart)
        {
            enmityPart.enabled = true;
        }

        if (null != attackArea)
        {
            attackArea.gameObject.SetActive(true);
        }
        if (null != viewArea)
        {
            viewArea.gameObject.SetActive(true);
        }

        if (delegateOnRespawn != null)
        {
            delegateOnRespawn();
        }

        // These two setter calls are overridden below, where the counters are reset before true is
        // applied again.
        CanAttack = true;
        CanUseSkill = true;
        // Setting 1 and then false leaves the count at 0 through the floored setter, so blindness
        // is cleared. `AntiMagic` below uses the same pattern.
        blindCount = 1;
        IsBlind = false;
        underControlCount = 0;
        UnderControl = true;
        canAnimatorCount = 0;
        CanAnimator = true;
        canAttackCount = 0;
        CanAttack = true;
        canMoveCount = 0;
        // A monster whose data forbids moving keeps a move count of 0, and for it the `CanMove`
        // setter is not called here.
        if (livingType != LivingType.Monster || !(attProp as MonsterProp).monsterData.m_blCantMove)
        {
            CanMove = true;
        }
        canUseMagicSkillCount = 0;
        CanUseMagicSkill = true;
        canUsePhysicsSkillCount = 0;
        CanUsePhysicsSkill = true;
        canUseSkillCount = 0;
        CanUseSkill = true;
        m_nAntiMagicCount = 1;
        AntiMagic = false;

        // Skills are reset after the permissions are restored.
        skillPart.ResetAllSkill();

        Controller.IgnoreCollisionPlayerAndMonster(false);

        // Owned mercenaries are respawned last, after the owner's state is fully reset.
        RespawnMyMercenary();
    }

    /// <summary>
    /// Calls `Respawn` on each owned mercenary's controller.
    /// </summary>
    public void RespawnMyMercenary()
    {
        foreach (EntityViewProp mercenaryView in myMercenaryViewDic.Values)
        {
            mercenaryView.Controller.Respawn();
        }
    }

    private GameObject selfModel;

    /// <summary>
    /// The null test means a destroyed model, which compares equal to null in Unity, is returned as
    /// a plain null reference.
    /// </summary>
    public GameObject SelfModel
    {
        get
        {
            if (null == selfModel)
            {
                return null;
            }

            return selfModel;
        }

        set
        {
            selfModel = value;
        }
    }

    public GameObject selfSprite;

    private RendererEffect rendererEffect = null;

    /// <summary>
    /// Created on first access if `Init` did not already attach one.
    /// </summary>
    public RendererEffect RendererEffect
    {
        get
        {
            if (null == rendererEffect)
            {
                rendererEffect = gameObject.AddComponent<RendererEffect>();
            }

            return rendererEffect;
        }

        set
        {
            rendererEffect = value;
        }
    }

    /// <summary>
    /// 获取一个随机数
    /// </summary>
    /// <returns></returns>
    public float GetRandomValue()
    {
        // Returns a float from 0 up to 100, by dividing a 0..10000 range by 100.
        return UnityEngine.Random.Range(0f, 10000f) / 100f;
    }

    /// <summary>
    /// LCG state, starting at 1 until a seed is set.
    /// </summary>
    ulong next = 1;

    /* RAND_MAX assumed to be 32767 */
    public uint ZQ_Rand()
    {
        // Linear congruential step. `next` is a ulong, so the multiply wraps modulo 2^64.
        next = next * 1103515245 + 12345;
        // Divides by 65536 and keeps 15 bits, so results are 0..32767. For example, from state 1
        // the next state is 1103527590 and the result is 16838.
        return ((uint)(next / 65536) % 32768);
    }

    public void ZQ_SetRandomSeed(uint seed)
    {
        next = seed;
    }

    public int ZQ_RRand(int max)
    {
        // Scales a 0..32767 draw into 1..max. The int-by-uint product is computed as a long. For
        // example, max 100 with a draw of 16838 gives 1 + 1683800 / 32768 = 52.
        return 1 + (int)(max * ZQ_Rand() / 32768);	// [1, max]
    }

    /// <summary>
    /// Reads the name and military stage from the prop as a `FightProp` and returns the GameObject
    /// made by the blood text.
    /// </summary>
    public GameObject UpdatePlayerShowName()
    {
        FightProp p = attProp as FightProp;

        string strName = PlayerNameMgr.GetPlayerShowName(p);

        return BloodText.ShowPlayerName(strName, p.m_uMilitaryStage, p);
    }

    /// <summary>
    /// Always acts on the main actor's view, not on this one: it clears auto-task and ends path
    /// movement.
    /// </summary>
    public void StopAutoRunning()
    {
        PlayerManager.Instance.GetMainActorView().IsAutoTask = false;
        PlayerManager.Instance.GetMainActorView().Controller.ReachPathTarget();
    }

    public bool IsMonster()
    {
        return LivingType.Monster == livingType;
    }

    public bool IsActor()
    {
        return LivingType.Actor == livingType;
    }

    /// <summary>
    /// True only for an actor that is not the main actor and is outside online scenes.
    /// </summary>
    public bool IsVirtualPlayer()
    {
        if (livingType != LivingType.Actor)
        {
            return false;
        }

        if (this.ThisUID == PlayerManager.Instance.m_uintMainActorId)
        {
            return false;
        }

        if (GlobalRuntimeDataMgr.GetInstance().IsInOnlineScene())
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Passes the target, change type and value to each owned mercenary's AI part.
    /// </summary>
    public void UpdateMercenaryEnmity(EntityViewProp targetView, EnmityPart.ChangeEntityType type, int value)
    {
        foreach (EntityViewProp mercenaryView in myMercenaryViewDic.Values)
        {
            mercenaryView.aiPart.UpdateEnmity(targetView, type, value);
        }
    }
}
