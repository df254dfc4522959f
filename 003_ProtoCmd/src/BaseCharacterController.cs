using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 角色的动作控制，状态控制，动作回调，动画模式下播放的各种特效，
/// </summary>
public class BaseCharacterController : MonoBehaviour
{
    public const float invalidDeltaYPos = 2f;

    /// <summary>
    /// Optional weapon hit detector: StartDoDamage, CheckDamage and StopDoDamage forward to it only
    /// when it is assigned, so a character without one skips weapon-collider checks entirely.
    /// </summary>
    public WeaponCollider selfWeaponCollider;

    /// <summary>
    /// 动画结束时删除的特效
    /// </summary>
    protected List<UniFightEffect> _destroyOnAnimationEnd;
    /// <summary>
    /// 技能结束时删除的特效
    /// </summary>
    protected List<UniFightEffect> _destroyOnSkillEnd;

    /// <summary>
    /// Cached in Awake so that everything running after Awake, including Init and the animation
    /// events, can use it without calling transform again.
    /// </summary>
    [HideInInspector]
    public Transform selfTransform;

    /// <summary>
    /// 角色的遮罩，用于遮蔽冲刺时角色上的不需要的特效
    /// </summary>
    public GameObject characterShadow;

    /// <summary>
    /// Copied from viewProp.ThisUID in Init and compared with the main actor id to decide whether
    /// combo UI messages and skill-direction sync are sent for this character.
    /// </summary>
    public UInt32 m_iUID;

    /// <summary>
    /// Set by Init; almost every method dereferences it, so it must be assigned before the first
    /// Update or animation event.
    /// </summary>
    public EntityViewProp viewProp;

    /// <summary>
    /// Radius of the attack area's SphereCollider, or of the view area's when there is no attack
    /// area; it stays 0 when neither exists.
    /// </summary>
    protected float triggerAreaRadius = 0f;

    //休息时间
    public float m_fRestTime = 0f;

    /// <summary>
    ///  自己是否处于QTE状态，这样发送状态改变消息的时候优先级最高，并且也不能打断原来的处于体创造的动作中
    /// </summary>
    public bool isInQTE = false;

    /// <summary>
    /// Ai表现上的当前动画状态信息，用于后续的播放操作判断
    /// </summary>
    public AnimatorStateInfo currentState;

    public AnimatorStateInfo nextState;

    /// <summary>
    /// The state that was current before the last detected change; SampleAnimator writes it just
    /// before currentState, and it is passed as the first argument of AnimatorStateChangeDelegate.
    /// </summary>
    public AnimatorStateInfo lastState;

    /// <summary>
    /// 状态变化的回调代理方法
    /// </summary>
    public OnAnimatorStateChangeDel AnimatorStateChangeDelegate;

    /// <summary>
    /// Holds the one-shot cleanup handlers. A multicast delegate keeps one entry per += and each -=
    /// removes one entry, so a handler subscribed twice before a change runs twice on that change.
    /// </summary>
    public OnAnimatorStateChangeNoParamDel AnimatorStateChangeDelegateNoParam;


    /// <summary>
    /// Scratch value that SampleAnimator refills on every call; currentState only takes it over
    /// when the name hash differs and no transition is running.
    /// </summary>
    private AnimatorStateInfo tempCurrentState;
    private AnimatorStateInfo tempNextState;

    /// <summary>
    /// 当前是否处于状态切换中(因为几倍速匹配，导致状态切换，所以为了防止动画匹配的中间抖动添加的状态)
    /// </summary>
    private bool m_blIsInStateTranslate = false;

    protected float criticalTime;

    /// <summary>
    /// 防止一次冲刺之后能够进行多次伤害
    /// </summary>
    protected float startCriticalTime;

    /// <summary>
    /// Receives the previous and the new state, in that order, each time SampleAnimator detects a
    /// change of state name.
    /// </summary>
    public delegate void OnAnimatorStateChangeDel(AnimatorStateInfo last, AnimatorStateInfo current);

    /// <summary>
    /// Parameterless form used for the self-removing cleanups; it is invoked right after the
    /// two-argument delegate.
    /// </summary>
    public delegate void OnAnimatorStateChangeNoParamDel();

    /// <summary>
    /// 定义能够在多个状态之间的，决定是不是移动的参数
    /// </summary>
    public bool isKeepMove = false;

    /// <summary>
    /// True from StartCrash until StopCrash runs on the next state change.
    /// </summary>
    public bool isCrash;

    /// <summary>
    /// Backing field for the CrashAffectArea property, filled on the first access that finds an
    /// area.
    /// </summary>
    protected CrashAffectArea m_crashAffectArea;

    /// <summary>
    /// Set by WaitForSignal and cleared by SendSignal.
    /// </summary>
    protected bool hangOn;

    /// <summary>
    /// 当前的攻击目标
    /// </summary>
    public EntityViewProp currentTarget;

    /// <summary>
    /// 最近一次打中的目标
    /// </summary>
    public EntityViewProp m_viewLastHitTarget;

    /// <summary>
    /// Set by ActiveDeadMode and cleared by Respawn; while it is true Update still samples the
    /// animator, so state-change handlers keep firing, but keep-move and rest time are no longer
    /// updated.
    /// </summary>
    public bool isRealyDead;

    /// <summary>
    /// True after a MatchAttackTarget call has issued a target match, until ResetMatchTarget runs
    /// on the next state change; CreateGhostWhenMatchTarget reads it.
    /// </summary>
    protected bool isMatchTarget;

    /// <summary>
    /// Set when the animator enters the power-collect state and cleared when it leaves it;
    /// OnAnimatorStateChange uses it to call EndPowerCollect only once.
    /// </summary>
    public bool m_blIsInPowerCollect;

    /// <summary>
    /// Time.time at the moment the power-collect state was entered.
    /// </summary>
    public float m_fStartPowerCollectTime;

    /// <summary>
    /// Each effect component registered through AddToDestroy, at most once each; OnShowEffect and
    /// OnRemoveEffect search it by set name.
    /// </summary>
    protected List<UniFightEffect> _currentEffects = new List<UniFightEffect>();

    /// <summary>
    /// A mask of -1 has every bit set and so includes every layer; BlinkToTargetBack uses it for
    /// its obstacle raycasts.
    /// </summary>
    public LayerMask groundLayers = -1;

    /// <summary>
    /// 自己拖尾的播放器
    /// </summary>
    public List<MeleeWeaponTrail> weaponTrails = new List<MeleeWeaponTrail>();

    /// <summary>
    /// Filled by InitMyWeapon from the Weapon components found among the children; SetWeaponActive
    /// indexes into it in that order.
    /// </summary>
    public List<GameObject> weaponList = new List<GameObject>();

    /// <summary>
    /// Local-space speed for keep-move: x along the character's right, y straight up, z along its
    /// forward.
    /// </summary>
    protected Vector3 keepMoveSpeed = Vector3.zero;

    /// <summary>
    /// 保存此次技能攻击过的角色，防止一个技能攻击到同一个角色多次（补刀?）。但是不同技能可以攻击同一个角色
    /// </summary>
    protected HashSet<GameObject> listObjHitted = new HashSet<GameObject>();

    /// <summary>
    /// 当前播放的技能Id，现在是基于AniamtorState动作来播放的
    /// </summary>
    public int currSkillId = -1;

    /// <summary>
    /// 只在当前状态播放的声音
    /// </summary>
    protected List<AudioObject> m_lsNeedStopOnStateChangeAudio = new List<AudioObject>();

    /// <summary>
    /// 只在当前状态存在的特效
    /// </summary>
    public List<GameObject> m_lsNeedDespawnEffect = new List<GameObject>();

    /// <summary>
    /// 冲刺影响到的角色
    /// </summary>
    public List<BaseCharacterController> rushAffectController = new List<BaseCharacterController>();

    /// <summary>
    /// -1 means the original layer has not been recorded yet; IgnoreCollisionPlayerAndMonster
    /// stores it on its first call and restores it later.
    /// </summary>
    private int selfLayer = -1;

    /// <summary>
    /// Makes InvisibleAttack set invincibility and subscribe EndInvisibleAttack only once per burst
    /// of attacks; EndInvisibleAttack sets it back to true.
    /// </summary>
    private bool m_blIsFirstInvisibleAttack = true;

    /// <summary>
    /// 需要预加载的特效
    /// </summary>
    public List<string> m_effectSetList = new List<string>();

    /// <summary>
    /// AttachWithPoint components added to targets hooked by a hang-on hit; DetachAllTarget
    /// releases and forgets them.
    /// </summary>
    public List<AttachWithPoint> m_lsAttachScript = new List<AttachWithPoint>();

    /// <summary>
    /// Base multiplier for every animator speed set here; InitBaseAnimationSpeed sets it to 1 and
    /// subclasses may override that.
    /// </summary>
    protected float baseAnimationSpeed = 1f;

    /// <summary>
    /// Product of the factors in speedAdjustList, or 1 when the list is empty;
    /// SetAttackAnimatorSpeed applies it.
    /// </summary>
    protected float attackSpeed = 1f;

    /// <summary>
    /// Attack speed factors; they are multiplied together, so adding 1.2 and 0.5 gives an
    /// attackSpeed of 0.6.
    /// </summary>
    private List<float> speedAdjustList = new List<float>();

    public static float shouldDragDis = 0.5f;

    #region 连击
    //当前连击计数
    protected int comboCount = 0;

    /// <summary>
    /// 自己最大的连击数
    /// </summary>
    public int maxComboCount = 0;

    /// <summary>
    /// Combo counter shown in the UI. Writes are only stored for the main actor; on any other
    /// character the setter ignores the value, so its count stays 0.
    /// </summary>
    public int ComboCount
    {
        get
        {
            return this.comboCount;
        }
        set
        {
            if (m_iUID == PlayerManager.Instance.m_uintMainActorId)
            {
                comboCount = value;
                //计算最大连击数
                if (maxComboCount < comboCount)
                {
                    maxComboCount = comboCount;
                }
                
                // Sent on every stored write, including the reset to 0, so the UI always shows the
                // current count.
                UIManager.GetInstance().SendMsgToWndUI(EnWndID.eUnderground_Main, EnWndMsgID.WM_SETHITCOMBO, this.ComboCount);
            }
        }
    }


    /// <summary>
    /// Seconds after the last hit before the combo is reset.
    /// </summary>
    public float hitCountResetTime = 2.0f;

    //要加连击计数
    public void AddHitCount()
    {
        ComboCount++;
        // Cancelling the pending reset before scheduling a new one makes the combo end
        // hitCountResetTime after the latest hit: hits at 0 s and 1.5 s reset it at 3.5 s, not at
        // 2 s.
        CancelInvoke("ResetHitCount");
        Invoke("ResetHitCount", hitCountResetTime);
    }

    public void ResetHitCount()
    {
        ComboCount = 0;
    }

    #endregion
    /// <summary>
    /// Hit-point counter for the current skill. It is reset to 0 by SetNormalAttackId, SetSkillID
    /// and StartDoDamage, and raised by DoDamage, DoDamageToTarget and by ActiveEffectSet for each
    /// effect that can hurt.
    /// </summary>
    private int attackIndex = 0;

    #region StateChange

    /// <summary>
    /// 主要接受远程服务器端的动作命令
    /// </summary>
    /// <param name="id"></param>
    public virtual void SetNormalAttackId(int id)
    {
        // Applies a server-sent attack: store the skill id, restart the hit counter, tell the AI
        // part, then sample the animator before SetAttackAnimatorSpeed subscribes
        // ResetAnimatorSpeed, so a state change that has already happened is handled first and
        // does not undo the new speed at once.
        currSkillId = id;

        AttackIndex = 0;

        viewProp.aiPart.SetLastSkillID(currSkillId);

        SampleAnimator();

        SetAttackAnimatorSpeed();
    }

    public virtual void FlashAttack()
    {
        // Looks up the skill bound to the flash-attack gesture; only ids above 0 are treated as
        // found.
        int id = viewProp.skillPart.GetSkillIDFromGestureType((int)ActorCmdEvent.EnumActorCmdType.FlashAttack, false);
        if (id > 0)
        {
            SetNormalAttackId(id);
        }
    }

    /// <summary>
    /// 播放技能
    /// </summary>
    /// <param name="skillId"></param>
    /// <param name="x"></param>
    /// <param name="z"></param>
    public virtual void PlaySkillAnimation(int skillId, float x = 0, float z = 0, float angle = -1f)
    {
        // Actors return here without playing anything; only other living types play skill
        // animations through this method.
        if (viewProp.livingType == LivingType.Actor)
        {
            return;
        }
        SkillCastInfo skillInfo = viewProp.skillPart.GetSkillInfo(skillId);

        // Any negative angle, including the default -1, keeps the current facing; otherwise the
        // yaw is set to the angle in degrees.
        if (angle >= 0)
        {
            viewProp.selfTransform.localEulerAngles = new Vector3(0, angle, 0);
        }
        Debug.Log("PlaySkillAnimation=" + skillId);
        // Playing only when the animator is not already in the skill's state keeps a repeated
        // command from restarting the animation.
        if (currentState.nameHash != skillInfo.stateHash)
        {
            //以为是动作替换，所以这个可能播放不出来那种不需要播放动作技能，可能会有点问题。（先播放效果在，变成站立状态，在播放动作中会出现这个问题，暂时没有找到原因）
            viewProp.SelfAnimator.Play(skillInfo.stateHash);
        }
    }

    public virtual void SetSkillID(int cmdType)
    {
        // Sampling first brings currentState up to date before the super-armor and speed cleanups
        // are subscribed below.
        SampleAnimator();

        AttackIndex = 0;

        //允许在攻击动画时被触发一个非攻击性质的动作，改变当前的动作如跳跃,如果是跳跃的话,就直接终止。其他的类型的就等待结束后，在去执行。
        SkillCastInfo info = viewProp.skillPart.GetSkillInfo(currSkillId);

        //因为现在的技能可以打断的话，会直接将攻击状态改变，就使得攻击动作没有依次检测
        if (info != null && !info.m_blCanBreak)
        {
            // Super armor for a skill that cannot be broken stays on for as long as the animator
            // keeps moving between Skill-tagged states.
            EnableSuperArmorInSkill();
        }

        SetAttackAnimatorSpeed();
    }
    #endregion

    public virtual void OnEnable()
    {
        // The crash area starts hidden on every enable; StartCrash shows it and StopCrash hides it
        // again.
        if (null != CrashAffectArea)
        {
            CrashAffectArea.gameObject.SetActive(false);
        }

        // Weapons and trails are collected on every enable, and the trails start hidden.
        InitMyWeapon();
    }

    public virtual void Awake()
    {
        selfTransform = transform;
    }

    public virtual void Init(EntityViewProp view)
    {
        // Must run before the first Update, since Update and most other methods read viewProp.
        viewProp = view;
        //计算范围，因为这个时候摄像机已经弄好了
        if (null != viewProp.attackArea)
        {
            // The radius comes from the attack area's SphereCollider; the view area is only used
            // when there is no attack area at all.
            triggerAreaRadius = (viewProp.attackArea.collider as SphereCollider).radius;
        }
        else if(viewProp.viewArea)
        {
            triggerAreaRadius = (viewProp.viewArea.collider as SphereCollider).radius;
        }

        m_iUID = viewProp.ThisUID;

        //记录一下动画播放器的初始速度
        InitBaseAnimationSpeed();
    }

    public virtual void Start()
    {
        // Warms the effect pool with this character's preload list once it has started.
        PrebuildEffect();
    }

    public virtual void OnSpawn()
    {
    }

    public void SetWeaponActive(int index, bool bl)
    {
        // An index equal to or greater than the number of weapons is ignored.
        if (weaponList.Count > index)
        {
            weaponList[index].SetActive(bl);
        }
    }

    public void SetAllWeaponActive(bool bl)
    {
        foreach (GameObject obj in weaponList)
        {
            obj.SetActive(bl);
        }
    }

    public void InitMyWeapon()
    {
        // The trail list is rebuilt on each call; GetComponentsInChildren without arguments only
        // returns components on active objects.
        weaponTrails.Clear();
        foreach (MeleeWeaponTrail melee in GetComponentsInChildren<MeleeWeaponTrail>())
        {
            weaponTrails.Add(melee);
        }

        foreach (Weapon weapon in GetComponentsInChildren<Weapon>())
        {
            weaponList.Add(weapon.gameObject);
        }

        // Starts with every trail off; HideWeaponTrail also removes itself from the state-change
        // delegate if it was subscribed.
        HideWeaponTrail();
    }

    public virtual void Update()
    {
        //首先让动画播放器的动画状态随着更新
        if (!viewProp.SelfAnimator)
        {
            return;
        }
        //采样动画状态机，主要包括当前的，下一个，以及动作中的一些动作
        SampleAnimator();

        //如果死亡了，在下面不更新，因为太耗时
        if (isRealyDead)
        {
            return;
        }

        if (isKeepMove)
        {
            // Turns the local keepMoveSpeed into world space each frame, so turning while moving
            // bends the path; (0, 0, 5) while facing world +x gives a velocity of (5, 0, 0).
            viewProp.movePart.SelfVelocity = selfTransform.right * keepMoveSpeed.x + Vector3.up * keepMoveSpeed.y + selfTransform.forward * keepMoveSpeed.z;
        }

        // m_fRestTime counts seconds spent in Prepare-tagged states and drops back to 0 as soon as
        // any other tag is current.
        if (currentState.tagHash == GlobalDataMgr.hashTagPrepare)
        {
            m_fRestTime += Time.deltaTime;
        }
        else
        {
            m_fRestTime = 0f;
        }
    }

    public virtual void FixedUpdate()
    {
    }

    /// <summary>
    /// 通过动画播放的进度变化判断，可能会存在部分动画播放时间戳没有采集到的情况，一般不会有 
    /// </summary>
    public void SampleAnimator()
    {
        // Only layer 0 is tracked. A change is recorded only when no transition is running and the
        // new state's name hash differs, so A to B fires once, when B is current after the blend,
        // and re-entering the same state fires nothing.
        tempCurrentState = viewProp.SelfAnimator.GetCurrentAnimatorStateInfo(0);
        tempNextState = viewProp.SelfAnimator.GetNextAnimatorStateInfo(0);

        if (viewProp.SelfAnimator.IsInTransition(0))
        {
            // While blending the flag is set and currentState is left alone, so a half-finished
            // transition never counts as a change; AddEffectToNeedDespawn waits on this flag.
            m_blIsInStateTranslate = true;
        }
        //采集不到这两个状态(自己会出现没有采集到待机的情况时，这是右手和左手的分层造成的。)
        else
        {
            m_blIsInStateTranslate = false;

            //说明能采集到
            if (tempCurrentState.nameHash != currentState.nameHash)
            {
                // lastState must be written before currentState, or the previous value would be
                // lost before the callbacks read it.
                lastState = currentState;
                currentState = tempCurrentState;
                OnAnimatorStateChange();
            }
        }
    }

    /// <summary>
    /// Empty hook for subclasses.
    /// </summary>
    public virtual void OnAnimatorStateTranslate()
    {
    }

    public virtual void OnAnimatorStateChange()
    {
        //修改状态变化时的标志位，会出发相应的状态回调
        if (null != AnimatorStateChangeDelegate)
        {
            // The call runs the invocation list as it was when the call began, so a handler that
            // removes itself during this call still runs now, and one added during the call waits
            // for the next change.
            AnimatorStateChangeDelegate(lastState, currentState);
        }

        if (null != AnimatorStateChangeDelegateNoParam)
        {
            AnimatorStateChangeDelegateNoParam();
        }

        // Cleanup handlers have already run by the time the AI part hears of the change.
        if (viewProp.aiPart != null)
        {
            viewProp.aiPart.OnAnimatorStateChange();
        }

        //新状态检测
        if (currentState.nameHash == GlobalDataMgr.hashPowerCollect)
        {
            // Entering the power-collect state starts collection; any other state ends it only if
            // collection was running.
            StartPowerCollect();
        }
        else if (m_blIsInPowerCollect)
        {
            EndPowerCollect();
        }

        //中断可能会发生的动作
        StopSpecificStateOnlySound();
        // Sounds and effects that were tied to the previous state are dropped on every detected
        // change.
        DespawnSpecificStateOnlyEffect();
    }

    public virtual void GotDamage(ApplyDamageEvent eve)
    {
        // Picks the hurt reaction. A monster that cannot move turns any value above 1 into Shake;
        // super armor then overrides everything with NoDamage.
        int crickType = eve.GetHurtInfo().crickType;
        if (viewProp.livingType == LivingType.Monster && (viewProp.attProp as MonsterProp).monsterData.m_blCantMove && crickType > 1)
        {
            crickType = (int)HurtAnimationType.Shake;
        }
        //这个动作改到frameAction里面了，但是因为检测到的无动作，而导致还是没有很好的实现效果
        if (viewProp.IsSuperArmor)
        {
            // Super armor always wins, even over the immobile-monster remap above.
            crickType = (int)HurtAnimationType.NoDamage;
        }
        else if (!viewProp.aiPart.grounded)
        {
            // In the air, ground reactions are swapped for air ones: Shake and Down become Up1,
            // Down2 becomes LongDown, and HangOn becomes Fly.
            switch (crickType)
            {
                case (int)HurtAnimationType.Shake:
                case (int)HurtAnimationType.Down:
                    crickType = (int)HurtAnimationType.Up1;
                    break;
                case (int)HurtAnimationType.Down2:
                    crickType = (int)HurtAnimationType.LongDown;
                    break;
                case (int)HurtAnimationType.HangOn:
                    crickType = (int)HurtAnimationType.Fly;
                    break;
            }
        }
        //删除该处的击倒动作，击倒动作交由朝后击退+击飞来共同表现。
        else
        {
            // On the ground, HangOn and LongDown are both played as Up1.
            switch (crickType)
            {
                case (int)HurtAnimationType.HangOn:
                    crickType = (int)HurtAnimationType.Up1;
                    break;
                case (int)HurtAnimationType.LongDown:
                    crickType = (int)HurtAnimationType.Up1;
                    break;
            }
        }

        // Any reaction ranked past NoDamage turns the victim to face the attacker on the
        // horizontal plane, but only when the attacker is known and the victim has skills.
        if (crickType > (int)HurtAnimationType.NoDamage)
        {
            EntityViewProp attacer = eve.GetContext() as EntityViewProp;

            if (null != attacer && viewProp.skillPart.GetSkillCount() > 0)
            {
                selfTransform.LookAt(new Vector3(attacer.selfTransform.position.x, selfTransform.position.y, attacer.selfTransform.position.z));
            }
        }

        if (null != viewProp.SelfAnimator)
        {
            // The animator reads this integer to choose the hurt animation.
            viewProp.SelfAnimator.SetInteger(GlobalDataMgr.hashIntCrickType, crickType);
        }
        //改成统一的特效接口
        FireHurtEffect(eve);

        if (crickType > (int)HurtAnimationType.NoDamage)
        {
            // Taking a real hit clears this character's own combo.
            ResetHitCount();
        }

        MonsterProp mp = viewProp.attProp as MonsterProp;
        if (mp != null && mp.IsBoss() && viewProp.IsSuperArmor)
        {
            // An armored boss always plays the same hit sound and skips the probability roll.
            PlaySound("CLIPS_BEAT_4");
        }
        else if(UnityEngine.Random.Range(0,100) <= eve.GetHurtInfo().m_iHurtSoundProbability)
        {
            // An empty clip name or "0" means no clip is configured, and the fallback key is built
            // from the reaction number.
            if (!string.IsNullOrEmpty(eve.GetHurtInfo().m_strHurtClip) && !eve.GetHurtInfo().m_strHurtClip.Equals("0"))
            {
                PlaySound(eve.GetHurtInfo().m_strHurtClip);
            //声音
            }
            else
            {
                PlaySound("CLIPS_BEAT_" + crickType);
            }
        }
        //受击特效
        SetBeatEffect(crickType);
    }

    public virtual void SetBeatEffect(int crickType)
    {
        //特效标识为非QTE的时候可执行这个函数
        if (viewProp.LastEvent == null)
        {
            // Does nothing unless a damage event is pending on viewProp.LastEvent; the event is
            // cleared at the end, so each hit drives movement at most once.
            return;
        }

        bool isControl = true;

        if (viewProp.livingType == LivingType.Monster)
        {
            // Monsters that cannot move get no floating or knockback, though LastEvent is still
            // cleared.
            isControl = !(viewProp.attProp as MonsterProp).monsterData.m_blCantMove;
        }

        if (isControl)
        {
            ApplyDamageEvent eve = (ApplyDamageEvent)viewProp.LastEvent;
            // Fly, BlowUp and HangOn start floating, and the other reactions end it; Shake, Down,
            // Up1, Fly and LongDown also receive a knockback velocity.
            switch (crickType)
            {
                case (int)HurtAnimationType.NoDamage:
                    break;
                case (int)HurtAnimationType.Shake:
                case (int)HurtAnimationType.Down:
                case (int)HurtAnimationType.Up1:
                    EndFloating();
                    SetBeatVelocity(eve);
                    break;
                case (int)HurtAnimationType.Down2:
                    EndFloating();
                    break;
                case (int)HurtAnimationType.Fly:
                    StartFloating();
                    SetBeatVelocity(eve);
                    break;
                case (int)HurtAnimationType.BlowUp:
                    StartFloating();
                    break;
                case (int)HurtAnimationType.LongDown:
                    EndFloating();
                    SetBeatVelocity(eve);
                    break;
                case (int)HurtAnimationType.HangOn:
                    StartFloating();
                    break;
            }
        }

        viewProp.LastEvent = null;
    }

    protected void SetBeatVelocity(ApplyDamageEvent eve)
    {
        // Uses crickSpeed.z as a push away from the attacker on the horizontal plane and
        // crickSpeed.y as upward speed; x is not used.
        Vector3 v = eve.GetHurtInfo().crickSpeed;
        GameObject attacker = (eve.GetContext() as EntityViewProp).selfGameObject;
        //这个是在玩家所在位置的方向
        Vector3 dir = selfTransform.position - attacker.transform.position;
        dir.Normalize();
        // The direction is normalized before y is cleared, so height difference shortens the push:
        // (3, 4, 0) becomes (0.6, 0, 0), and crickSpeed (0, 2, 10) then gives (6, 2, 0).
        dir.y = 0;
        v = dir * v.z + Vector3.up * v.y;

        if(viewProp.livingType == LivingType.Monster)
        {
            // Monsters divide the knockback by their mass: with mass 2, (6, 2, 0) becomes (3, 1,
            // 0).
            viewProp.movePart.SelfVelocity = v / (viewProp.attProp as MonsterProp).monsterData.m_fMass;
        }
        else
        {
            viewProp.movePart.SelfVelocity = v;
        }
    }

    #region move

    /// <summary>
    /// Empty hook for subclasses.
    /// </summary>
    public virtual void StartMove()
    {
    }

    /// <summary>
    /// Empty hook for subclasses.
    /// </summary>
    public virtual void MoveInMove()
    {

    }

    public virtual void StopMove()
    {
        // Stopping always goes through the arrival handling, so it also clears a pending move
        // command and resets the animator move flags.
        ReachPathTarget();
    }

    public bool IsMoving()
    {
        if (null == viewProp.SelfAnimator)
        {
            return false;
        }

        // True only in a Move-tagged state outside any transition, so the blend into or out of
        // walking does not count as moving.
        return (viewProp.SelfAnimator.GetCurrentAnimatorStateInfo(0).tagHash == GlobalDataMgr.hashTagMove) && !viewProp.SelfAnimator.IsInTransition(0);
    }

    #endregion

    /// <summary>
    /// 到达目的地时，自己进行的更新动作
    /// </summary>
    public virtual void ReachPathTarget()
    {
        if (viewProp.LastCmdEvent != null)
        {
            // Only a pending MOVE_TO command is cleared; other command types stay queued.
            if (viewProp.LastCmdEvent.GetCmdType() == (int)ActorCmdEvent.EnumActorCmdType.MOVE_TO)
            {
                viewProp.ClearCmdEvent();
            }
        }

        if (GlobalRuntimeDataMgr.GetInstance().IsInMainCity() && viewProp.ThisUID == PlayerManager.Instance.m_uintMainActorId)
        {
            // In the main city the main actor's arrival is also reported to the battle-area UI.
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eBattleArea, EnWndMsgID.EWMSG_END_PATH_TARGET, null);
        }
        if (null != viewProp.SelfAnimator && IsMoving())
        {
            //在走的时候关闭 到达目的地
            viewProp.SelfAnimator.SetTrigger(GlobalDataMgr.hashTriggerReachTarget);
        }

        viewProp.SelfAnimator.SetBool(GlobalDataMgr.hashBoolMove, false);

        if (null != viewProp.movePart)
        {
            // The move part stops last, after the animator flags have been reset.
            viewProp.movePart.StopMove();
        }
    }

    /// <summary>
    /// 进入Idle状态的处理
    /// </summary>
    public virtual void DoIdle()
    {
        // Idling is handled as a normal stop.
        StopMove();
    }

    public virtual void PlayIdleAnimat()
    {
        if (null != viewProp.SelfAnimator)
        {
            // Jumps straight into the idle state without a blend.
            viewProp.SelfAnimator.Play(GlobalDataMgr.hashIdleInUnderground);
        }
    }

    /// <summary>
    /// 主要根据方向移动，虚拟实物都有可能
    /// </summary>
    /// <param name="param"></param>
    public virtual void OnMoveTap(String param)
    {
        if (string.IsNullOrEmpty(param))
        {
            return;
        }
        // Expects "x,y,z" local speeds; strings with fewer than three parts are ignored.
        String[] strArr = param.Split(new Char[] { ',' });
        if (strArr.Length < 3)
        {
            return;
        }
        OnMoveTap(float.Parse(strArr[0]), float.Parse(strArr[1]), float.Parse(strArr[2]));
    }

    /// <summary>
    /// 主要根据方向移动
    /// </summary>
    /// <param name="xSpeed"></param>
    /// <param name="ySpeed"></param>
    /// <param name="zSpeed"></param>
    public virtual void OnMoveTap(float xSpeed, float ySpeed, float zSpeed)
    {
        // The vector is in local space: (0, 0, 3) while facing world +x gives a world velocity of
        // (3, 0, 0).
        viewProp.movePart.SelfVelocity = selfTransform.TransformDirection(new Vector3(xSpeed, ySpeed, zSpeed));
    }

    public virtual void OnKeepMove(String param)
    {
        if (string.IsNullOrEmpty(param))
        {
            return;
        }
        // Expects "x,y,z" local speeds, the same format as OnMoveTap.
        String[] strArr = param.Split(new Char[] { ',' });
        OnKeepMove(float.Parse(strArr[0]), float.Parse(strArr[1]), float.Parse(strArr[2]));
    }

    /// <summary>
    /// 到下一个动作状态改变后把标志位失效。强制每帧调用。
    /// </summary>
    public virtual void OnKeepMove(float xSpeed, float ySpeed, float zSpeed)
    {
        // Sampling first keeps a change that has already happened from ending the move as soon as
        // it begins. Each call adds another StopKeepMove entry, and all of them run on the next
        // change.
        SampleAnimator();
        keepMoveSpeed = new Vector3(xSpeed, ySpeed, zSpeed);
        isKeepMove = true;
        AnimatorStateChangeDelegateNoParam += StopKeepMove;
    }

    public virtual void StopKeepMove()
    {
        // Unsubscribes, clears the flag and stops, which also runs ReachPathTarget.
        AnimatorStateChangeDelegateNoParam -= StopKeepMove;
        isKeepMove = false;

        StopMove();
    }

    /// <summary>
    /// 动作开始造成伤害时候的初始化
    /// </summary>
    public virtual void StartDamage()
    {
        // Starts a new hit window, so objects hit by an earlier action can be hit again.
        listObjHitted.Clear();
    }

    //注册打击到的物体，不需要伤害够判断，简单根据配置判断就行了。
    protected virtual void AddObjHitted(GameObject obj)
    {
        // A HashSet ignores duplicates, so registering the same object twice has no effect.
        listObjHitted.Add(obj);
    }

    #region 普通攻击Action的计算

    /// <summary>
    /// 可以调整自己面朝的方向用，以当前自己的范围为圆心，根据头在某个方向为主，选择方向上的最近的敌人为目标，这个要保证自己有个目标点。并且之后发动的攻击类型没有什么关系就是。
    /// 因为目前的动作编排都是锤子，所以一股脑给了一个伤害判定。之后经常用的话，需要每个动作对应一个范围和伤害点，暂时功能够了。
    /// </summary>
    /// <param name="attIndex"></param>
    /// <returns></returns>
    public virtual bool CheckDamageByID(int skillId, int attIndex)
    {
        // Hits every valid target around the character for one hit point. It returns false when
        // the skill has no hurt data or cast info or the caster is of another living type, and
        // otherwise returns whether at least one target took damage.
        float hurtDis = 0f;
        float hurtAngle = 0f;

        //做范围检测和根据朝向调整伤害
        StartDamage();
        //设置检测的position，因为中心位置不在角色模型脚部，所以现在都头顶作为中心点做检测
        Vector3 startPos = selfTransform.position + Vector3.up * viewProp.pathPart.MyNavMeshAgent.height / 2;
        //播放动作处理完成后，对伤害范围内的对象进行管理.
        if (!DictMgr.GetInstance().hurtPerformanceDic.ContainsKey(skillId))
        {
            Debug.LogError("找不到技能信息:" + skillId);
            return false;
        }
        HurtInfo hurtInfo;
        //用我对你造成的伤害判定你的受伤动作。这次技能攻击后的判断

        if (viewProp.livingType == LivingType.Actor)
        {
            hurtInfo = DictMgr.GetInstance().hurtPerformanceDic[skillId].GetHurtInfo(attIndex, LivingType.Monster);
        }
        else if (viewProp.livingType == LivingType.Monster || viewProp.livingType == LivingType.Mercenary)
        {
            hurtInfo = DictMgr.GetInstance().hurtPerformanceDic[skillId].GetHurtInfo(attIndex, LivingType.Actor); ;
        }
        else
        {
            return false;
        }

        //如果没有伤害判定的动作信息在需要赋值的时候更新
        SkillCastInfo skillInfo = viewProp.skillPart.GetSkillInfo(skillId);

        if (skillInfo == null)
        {
            Debug.LogError("找不到技能信息ID=" + skillId);
            return false;
        }
        
        //说明此时的动作信息影响体和伤害体的
        hurtDis = hurtInfo.hurtDistance;
        hurtAngle = hurtInfo.hurtDirect;

        // The sphere radius is the configured hurt distance; the angle and height filters below
        // narrow it further.
        Collider[] cols = Physics.OverlapSphere(startPos, hurtDis);

        bool hasAttTarget = false;
        int maxAttackCount = skillInfo.m_iMaxAffectTargetCount;
        // A configured maximum of 0 means no limit, which is stood in for by a large count.
        if (maxAttackCount == 0)
        {
            maxAttackCount = 10000;
        }

        // One-based number of the next damaged target, passed to the damage calculation; it only
        // grows when damage succeeds.
        int currentAttCount = 1;
        //描述添加
        foreach (Collider col in cols)
        {
            if (null == col)
            {
                continue;
            }

            // Trigger colliders, the character's own collider and objects without an
            // EntityViewProp never take damage.
            if (col.isTrigger)
            {
                continue;
            }

            if (col.gameObject == this.gameObject)
            {
                continue;
            }

            //说明是被攻击的角色
            EntityViewProp target = col.gameObject.GetComponent<EntityViewProp>();

            if (null == target)
            {
                continue;
            }

            //如果敌友判定没有通过就继续进行
            if (!GlobalDataMgr.CanHurtTarget(viewProp, target))
            {
                continue;
            }

            //同一道具使用同一个Action如果对这个对象已经造成了伤害，那就不会再重复来一次。因为容器使用的关系会在下一个动作信息的回调函数触发的时候进行清空
            if (listObjHitted.Contains(col.gameObject))
            {
                continue;
            }

            //自己与目标是否存在于相位范围检测的角度内，跳过这些
            if (!IfTargetIsInMyHurtArea(target))
            {
                continue;
            }

            //自己的朝向与目标的朝向进行判定角度的求取
            Vector3 dir = col.transform.position - selfTransform.position;
            dir.y = 0;
            dir = dir.normalized;

            // Both vectors are horizontal unit vectors, so the dot product is the cosine of the
            // angle between facing and target.
            float dot = Vector3.Dot(dir, selfTransform.forward);

            //角度小于等于不进行伤害，因为和自己面向方向不匹配
            if (dot < hurtAngle)
            {
                continue;
            }

            //目标不等于null，并且计算通过，进行成功返回，将对象添加进容器里面
            if (target != null && DamageCalculator.GetInstance().CalculateDamage(viewProp, target, skillId,attIndex, currentAttCount))
            {

                //造成的伤害效果判断也提到最前面去计算
                if (hurtInfo.crickType == (int)HurtAnimationType.HangOn && !target.IsSuperArmor)
                {
                    if (target.livingType == LivingType.Actor)
                    {
                        //禁锢角色
                        AttachTargetWithMe(target);
                    }
                    else if (target.livingType == LivingType.Monster && !(target.attProp as MonsterProp).monsterData.m_blCantMove)
                    {
                        //禁锢角色
                        AttachTargetWithMe(target);
                    }
                }

                hasAttTarget = true;

                //保存最近伤害的目标，比如播放动作震屏之类的
                m_viewLastHitTarget = target;

                maxAttackCount--;
                currentAttCount++;
                // With a maximum of 2 the loop stops right after the second target that takes
                // damage.
                if (maxAttackCount == 0)
                {
                    break;
                }
            }
        }
        return hasAttTarget;
    }

    public bool IfTargetIsInMyHurtArea(EntityViewProp target)
    {
        //自己的脚到目标角色的高度在我的两个角色包围盒之上说明这次打击没有作用
        if (target.selfTransform.position.y + target.charController.height <= selfTransform.position.y)
        {
            return false;
        }

        //目标角色的脚到自己的头顶高度在角色的两个包围盒之前
        if (selfTransform.position.y + viewProp.charController.height <= target.selfTransform.position.y)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// 播放动作一般是在发生攻击性质的时候，动作范围检测播放动作判断。在降落，眩晕，移动的时候会播放这个动作
    /// </summary>
    /// <param name="param"></param>
    public virtual bool DoDamage(string param)
    {
        // The counter is raised before use, so the first hit point after a reset to 0 reads hurt
        // row 1.
        AttackIndex++;
        //从自己的位置出发检测与目标碰撞体的碰撞
        //由于物体碰撞体的坐标都在角色最下端，所以检测的能力有问题。现在统一采用剩余头顶位置的高度进行检测
        if (!DictMgr.GetInstance().hurtPerformanceDic.ContainsKey(currSkillId))
        {
            Debug.LogError("找不到技能伤害信息:" + currSkillId);
            return false;
        }
        HurtInfo hurtInfo;
        //从技能的信息数据获取，使用什么样的伤害数据
        
        if (viewProp.livingType == LivingType.Actor)
        {
            hurtInfo = DictMgr.GetInstance().hurtPerformanceDic[currSkillId].GetHurtInfo(AttackIndex, LivingType.Monster);
        }
        else if (viewProp.livingType == LivingType.Monster || viewProp.livingType == LivingType.Mercenary)
        {
            hurtInfo =  DictMgr.GetInstance().hurtPerformanceDic[currSkillId].GetHurtInfo(AttackIndex, LivingType.Actor);
        }
        else
        {
            return false;
        }

        // The actual target search and damage run in CheckDamageByID with the same skill id and
        // index.
        bool blIsHadTarget = CheckDamageByID(currSkillId, AttackIndex);

        if (blIsHadTarget)
        {
            //攻击判卡
            if (hurtInfo.m_fHitFreezeTime > 0 && viewProp == PlayerManager.Instance.GetMainActorView())
            {
                TimeScaleManager.Scale(0.1f, hurtInfo.m_fHitFreezeTime);
            }

            if (hurtInfo.crickType == (int)HurtAnimationType.HangOn)
            {
                // Targets hooked by a hang-on hit are released on the next state change.
                AnimatorStateChangeDelegateNoParam += DetachAllTarget;
            }
        }
        // The animator learns on every hit point whether something was hit, including false when
        // nothing was.
        viewProp.SelfAnimator.SetBool(GlobalDataMgr.hashBoolHitEnemy, blIsHadTarget);
        return blIsHadTarget;
    }

    private void DoDamageToTarget(EntityViewProp targetView)
    {
        // Damages one given target with no range, angle or height filters; like DoDamage it raises
        // the hit counter first.
        AttackIndex++;

        HurtInfo hurtInfo;
        //从技能的信息数据获取，使用什么样的伤害数据

        if (viewProp.livingType == LivingType.Actor)
        {
            // Freeze data always comes from hurt row 1, while the damage below uses the current
            // AttackIndex; only actors and monsters continue past this lookup.
            hurtInfo = DictMgr.GetInstance().hurtPerformanceDic[currSkillId].GetHurtInfo(1, LivingType.Monster);
        }
        else if (viewProp.livingType == LivingType.Monster)
        {
            hurtInfo = DictMgr.GetInstance().hurtPerformanceDic[currSkillId].GetHurtInfo(1, LivingType.Actor);
        }
        else
        {
            return;
        }

        //创建状态标记代码，如果伤害成功更改状态
        bool blIsHadTarget = false;

        if (null == targetView)
        {
            return;
        }

        // The target is always counted as the first one hit.
        if (DamageCalculator.GetInstance().CalculateDamage(viewProp, targetView, currSkillId, AttackIndex, 1))
        {
            blIsHadTarget = true;

            m_viewLastHitTarget = targetView;
        }

        if (blIsHadTarget)
        {
            if (hurtInfo.m_fHitFreezeTime > 0 && viewProp == PlayerManager.Instance.GetMainActorView())
            {
                TimeScaleManager.Scale(0.1f, hurtInfo.m_fHitFreezeTime);
            }
        }

        viewProp.SelfAnimator.SetBool(GlobalDataMgr.hashBoolHitEnemy, blIsHadTarget);
    }

    /// <summary>
    /// Plain accessor for attackIndex; effects and hit points both advance the same counter.
    /// </summary>
    public int AttackIndex
    {
        get
        {
            return attackIndex;
        }
        set
        {
            attackIndex = value;
        }
    }

    public virtual void StartDoDamage(String paramStr)
    {
        // Nothing happens until a skill id has been set.
        if (currSkillId < 0)
        {
            return;
        }

        if (null != selfWeaponCollider)
        {
            selfWeaponCollider.StartDamageCheck(currSkillId);
        }

        // The hit counter restarts with each damage window.
        AttackIndex = 0;
    }

    public virtual void CheckDamage(int index)
    {
        SampleAnimator();
       
        // The weapon collider checks the given hit point, and the check is ended on the next state
        // change.
        if (null != selfWeaponCollider)
        {
            selfWeaponCollider.CheckDamage(index);
        }
        AnimatorStateChangeDelegateNoParam += StopDoDamage;
    }

    public virtual void StopDoDamage()
    {
        // Unsubscribes itself and ends the weapon collider's check.
        AnimatorStateChangeDelegateNoParam -= StopDoDamage;
        if (null != selfWeaponCollider)
        {
            selfWeaponCollider.EndDamageCheck();
        }
    }

    #endregion

    public virtual void PlaySound(string soundName)
    {
        AudioObject sound = null;
        // A name missing from the audio table plays nothing and logs nothing.
        if (DictMgr.GetInstance().m_AudioResourceDatas.ContainsKey(soundName))
        {
            sound = AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas[soundName]);
        }

        if (null != sound)
        {
            // Parenting the sound at the character's origin makes it follow the character; an
            // AudioSource minDistance of 15 keeps it at full volume within 15 units.
            sound.transform.parent = selfTransform;
            sound.transform.localPosition = Vector3.zero;
            sound.m_asAudioSoure.minDistance = 15;
        }
    }

    /// <summary>
    /// 播放只在当前状态才会播放的声音
    /// </summary>
    /// <param name="soundName"></param>
    public void PlaySoundInThisState(string soundName)
    {
        // Looks the sound up by key through AudioManager; a missing key only logs a warning.
        AudioObject sound = AudioManager.PlayAudioByKey(soundName);
        if (null == sound)
        {
            Debug.LogWarning(soundName + " audio cant find");
        }
        else
        {
            sound.transform.parent = selfTransform;
            sound.transform.localPosition = Vector3.zero;
            sound.m_asAudioSoure.minDistance = 15;
            // Tracked so that StopSpecificStateOnlySound stops it on the next state change.
            m_lsNeedStopOnStateChangeAudio.Add(sound);
        }
    }

    public void StopSpecificStateOnlySound()
    {
        if (m_lsNeedStopOnStateChangeAudio.Count > 0)
        {
            foreach (var item in m_lsNeedStopOnStateChangeAudio)
            {
                // Stops every tracked sound, then empties the list.
                AudioManager.StopAudio(item);
            }
            m_lsNeedStopOnStateChangeAudio.Clear();
        }
    }

    #region CameraEffect

    public virtual void FireCameraEffect(string setName)
    {
        // The named camera tween is handed to the orbit camera; a missing name only logs an error.
        UniFightCameraTween cameraTween = GlobalDataMgr.instance.GetCameraEffectScriptObject(setName);

        if (null != cameraTween)
        {
            OrbitGameObject.Instance.MakeTween(cameraTween);
        }
        else
        {
            Debug.LogError("Cant find camera effect set=" + setName);
        }
    }

    //这个主要是为了检测触发的是属于谁的摄像机效果
    public virtual void FireCameraEffectIfSelf(string setName)
    {
        // Camera effects from other characters' animations are ignored.
        if (GlobalDataMgr.IsSelfPlayer(viewProp))
        {
            FireCameraEffect(setName);
        }
    }
    #endregion

    /// <summary>
    /// 用于计算后伸缩的
    /// </summary>
    /// <param name="setName"></param>
    public virtual void FireEffectAttackTarget(string setName)
    {
        // Same as FireEffect except that a missing set name is silently ignored.
        UniFightEffectSet effectSet = GlobalDataMgr.instance.GetEffectScriptObject(setName);
        if (null != effectSet)
        {
            //播放消失前和消失后的事件，最后一个参数指定播放时候的父节点。
            OnAnimationFireEffect(effectSet);
        }
    }

    public virtual void FireEffectAndScale(String param)
    {
        // Expects "name" or "name,scale"; "Hit,2" spawns the Hit set and adds a ParticleScaler
        // with a scale of 2.
        string[] paramArr = param.Split(new char[] { ',' });
        UniFightEffectSet effectSet = GlobalDataMgr.instance.GetEffectScriptObject(paramArr[0]);
        GameObject obj = null;
        if (null != effectSet)
        {
            //播放消失前和消失后的事件，最后一个参数指定播放时候的父节点。
            obj = OnAnimationFireEffect(effectSet);
        }

        if (null != obj && paramArr.Length > 1)
        {
            float scale = float.Parse(paramArr[1]);
            obj.AddComponent<ParticleScaler>().particleScale = scale;
        }
    }

    public virtual GameObject FireEffectAddReturn(string setName)
    {
        UniFightEffectSet effectSet = GlobalDataMgr.instance.GetEffectScriptObject(setName);
        // Returns the spawned object, or null when the set name is unknown.
        if (null != effectSet)
        {
            //播放消失前和消失后的事件，最后一个参数指定播放时候的父节点。
            return OnAnimationFireEffect(effectSet);
        }
        else
        {
            Debug.LogError("找不到相应特效文件=" + setName);
        }

        return null;
    }

    /// <summary>
    /// 单个参数，但是有分号多重调用,仅具有表现虚拟的作用
    /// </summary>
    /// <param name="param"></param>
    public void FireEffectForTimes(string param)
    {
        // Expects "name,delay;name,delay". Each entry gets the next hit index after attackIndex
        // without storing it back, and its delay is divided by the animator speed: "A,0.2;B,0.4"
        // with attackIndex 3 at speed 2 fires A as index 4 after 0.1 s and B as index 5 after 0.2
        // s.
        if (string.IsNullOrEmpty(param))
        {
            return;
        }

        int tempAttIndex = attackIndex;

        string[] effectArr = param.Split(new char[] { ';' });
        string[] effectDataArr;

        float destroyTime = 1f;

        float speed = GetCurrentAnimatorSpeed();

        foreach (string effect in effectArr)
        {
            tempAttIndex++;

            effectDataArr = effect.Split(new char[] { ',' });
            destroyTime = float.Parse(effectDataArr[1]);
            destroyTime = destroyTime / speed;
            StartCoroutine(DelyToFireEffect(effectDataArr[0], currSkillId, tempAttIndex, destroyTime));
        }
    }

    public virtual void FireEffect(string setName)
    {
        // Spawns the named set; a missing name logs an error.
        UniFightEffectSet effectSet = GlobalDataMgr.instance.GetEffectScriptObject(setName);
        if (null != effectSet)
        {
            //播放消失前和消失后的事件，最后一个参数指定播放时候的父节点。
            OnAnimationFireEffect(effectSet);
        }
        else
        {
            Debug.LogError("找不到相应特效文件=" + setName);
        }
    }

    public void FireEffectInThisState(string setName)
    {
        UniFightEffectSet effectSet = GlobalDataMgr.instance.GetEffectScriptObject(setName);
        if (null != effectSet)
        {            
            //播放消失前和消失后的事件，最后一个参数指定播放时候的父节点。
            GameObject effect = OnAnimationFireEffect(effectSet);
            // Registration is deferred by a coroutine rather than done at once.
            StartCoroutine(AddEffectToNeedDespawn(effect));
        }
        else
        {
            Debug.LogError("找不到相应特效文件=" + setName);
        }
    }

    public IEnumerator AddEffectToNeedDespawn(GameObject effect)
    {
        // While a transition is running, its end will be reported as a state change; waiting until
        // then keeps the new effect from being despawned by the change that completes the current
        // state.
        while (m_blIsInStateTranslate)
        {
            yield return new WaitForEndOfFrame();
        }

        m_lsNeedDespawnEffect.Add(effect);
    }

    public void DespawnSpecificStateOnlyEffect()
    {
        // Despawns only the tracked effects that the pool still has spawned; null entries are
        // skipped and the list is emptied either way.
        SpawnPool pool = GetEffectPool();
        if (m_lsNeedDespawnEffect.Count > 0)
        {
            foreach (var item in m_lsNeedDespawnEffect)
            {
                if (null != item && pool.IsSpawned(item.transform))
                {
                    GetEffectPool().Despawn(item.transform);
                }
            }
            m_lsNeedDespawnEffect.Clear();
        }
    }

    /// <summary>
    /// 特效存储池
    /// </summary>
    /// <returns></returns>
    public virtual SpawnPool GetEffectPool()
    {
        // Override point for the pool; spawning and despawning here go through this method.
        return GlobalDataMgr.GetBattleEffectPool();
    }

    public IEnumerator DelyToFireEffect(string setName, int skillID, int attackIndex, float time)
    {
        // The skill id and hit index are captured when the delay is scheduled, not when the effect
        // fires.
        yield return new WaitForSeconds(time);

        // Nothing spawns if the owner has died during the delay.
        if (!viewProp.attProp.IsDead())
        {
            //跟随主角的特效decal闪烁速度而进行改变
            UniFightEffectSet effectSet = GlobalDataMgr.instance.GetEffectScriptObject(setName);
            if (null != effectSet)
            {
                GameObject effect = OnAnimationFireEffect(effectSet);

                UniFightEffect uni = effect.GetComponent<UniFightEffect>();

                uni.skillId = skillID;
                uni.attackIndex = attackIndex;
            }
            else
            {
                Debug.LogError("找不到相应特效文件=" + setName);
            }
        }
    }

    public virtual void FireEffectForTime(string paramStr)
    {
        // Expects "name,seconds".
        string[] arr = paramStr.Split(new char[] { ',' });
        FireEffectForTime(arr[0], float.Parse(arr[1]));
    }

    public virtual void FireEffectForTime(string effectName, float time)
    {
        UniFightEffectSet effectSet = GlobalDataMgr.instance.GetEffectScriptObject(effectName);
        if (null != effectSet)
        {
            //播放消失前和消失后的事件，最后一个参数指定播放时候的父节点。
            GameObject obj = OnAnimationFireEffect(effectSet);
            // The destroy timer runs as a coroutine on this controller, so OnDestroy's
            // StopAllCoroutines also stops it.
            StartCoroutine(obj.GetComponent<UniFightEffect>().DelayDestroyFunc(time));
        }
    }

    public void PlayDamageShakeForTime(string param)
    {
        // Expects two numbers, passed to ShakeCamera.Shake in order in damage-shake mode; fewer
        // than two values are ignored.
        string[] data = param.Split(new char[] { ',' });
        if (data.Length < 2)
        {
            return;
        }
        ShakeCamera.Shake(float.Parse(data[0]), float.Parse(data[1]), ShakeCamera.ShakeMode.DamageShake);
    }

    public virtual void ShakeCameraForTime(string param)
    {
        // Same format as PlayDamageShakeForTime, but uses the curve-shake mode.
        string[] data = param.Split(new char[] { ',' });
        if (data.Length < 2)
        {
            return;
        }
        ShakeCamera.Shake(float.Parse(data[0]), float.Parse(data[1]), ShakeCamera.ShakeMode.CurveShake);
    }

    public virtual GameObject OnAnimationFireEffect(UniFightEffectSet effectSet)
    {
        //触发特效
        if (effectSet != null)
        {
            // A null set returns null without spawning anything.
            return ActiveEffectSet(effectSet);
        }
        return null;
    }

    /// <summary>
    /// Empty hook for subclasses.
    /// </summary>
    public virtual void OnMotionBlur(bool isMotion)
    {

    }

    public virtual void OnShowEffect(UniFightEffectSet effectSet)
    {
        if (null == effectSet)
            return;

        //检测获取是否开了粒子
        bool play = GameSettingMgr.Instance.CanPlayParticle;

        foreach (UniFightEffect ef in _currentEffects)
        {
            // Instance names may end in "(Clone)", so that suffix is stripped before comparing
            // with the set name.
            if (ef.EffectSetName.Replace("(Clone)", string.Empty) == effectSet.name)
            {
                SpawnPool battleEffectPool = GetEffectPool();
                // Each matching effect is spawned back into the pool, activated, moved to the
                // Effect layer and has its emitters set from the particle setting.
                battleEffectPool.Spawn(ef.transform);

                ef.gameObject.SetActive(true);
                ef.gameObject.layer = (int)GameLayer.Effect;

                CheckAllEmitterStatus(ef.gameObject, play);
            }
        }
    }

    /// <summary>
    /// 检测内部的动画是否要播放
    /// </summary>
    /// <param name="effect"></param>
    protected virtual void CheckAllEmitterStatus(GameObject effect, bool showParticle)
    {
        // Turns the effect's particle emission on or off according to the player's particle
        // setting.
        if(showParticle)
        {
            ParticleTool.EmmitPartical(effect);
        }
        else
        {
            ParticleTool.DisEmmitPartical(effect);
        }
    }

    /// <summary>
    /// 每一种特效生命周期结束的时候调用的方法。回收释放
    /// </summary>
    /// <param name="effectSet"></param>
    public virtual void OnRemoveEffect(UniFightEffectSet effectSet)
    {
        //首先進行對應特效的消失
        if (effectSet == null)
            return;

        // Despawns every tracked effect of this set that the pool still has spawned.
        SpawnPool battleEffectPool = GetEffectPool();

        foreach (UniFightEffect ef in _currentEffects)
        {
            if (null != ef && !String.IsNullOrEmpty(ef.EffectSetName) && ef.EffectSetName.Replace("(Clone)", string.Empty) == effectSet.name)
            {
                if (null != ef && battleEffectPool.IsSpawned(ef.transform))
                {
                    battleEffectPool.Despawn(ef.transform);
                }
            }
        }
        //最后清除一次数组
        foreach (UniFightEffect ef in _currentEffects)
        {
            // Only the first null entry found is removed, and the method returns right away,
            // because changing a List during foreach throws on the next step of the loop.
            if (null == ef)
            {
                _currentEffects.Remove(ef);
                return;
            }
        }
    }

    public void DestroyEffect(Transform effect)
    {
        SpawnPool pool = GetEffectPool();
        // Pooled effects go back to the pool; anything else is destroyed outright.
        if (null != pool && pool.IsSpawned(effect))
        {
            pool.Despawn(effect);
        }
        else
        {
            Destroy(effect.gameObject);
        }
    }

    /// <summary>
    /// 产生特效的方式，内部做了内部的排序，这样能够保证更好的粒子绘制先后顺序
    /// </summary>
    /// <param name="effectSet"></param>
    /// <returns></returns>
    protected virtual GameObject SpawnEffect(UniFightEffectSet effectSet, Transform spawnPoint)
    {
        // Each null return below (no spawn point name, no spawn point found, no prefab) becomes an
        // exception in ActiveEffectSet.
        if (string.IsNullOrEmpty(effectSet.EffectSpawnPointName))
        {
            Debug.LogError(string.Format("EffectSet {0} can't init SpawnPointName is null", base.name));
            return null;
        }
        // The set object carries per-spawn state: each call overwrites EffectOwner, SpawnPoint and
        // Target, and later steps such as FireEffect read them back from the set.
        effectSet.EffectOwner = this.gameObject;
        if (null == spawnPoint)
        {
            // Without an explicit spawn point, the named point is searched for among this
            // character's children.
            effectSet.SpawnPoint = Common.FindTransformInChild(this.transform, effectSet.EffectSpawnPointName);
        }
        else
        {
            effectSet.SpawnPoint = spawnPoint;
        }
        
        if (effectSet.SpawnPoint == null)
        {
            Debug.LogWarning(string.Format("EffectSet {0} can't find SpawnPoint , maybe owner is wrong", effectSet.name));
            return null;
        }

        // be target
        if (currentTarget != null)
        {
            // For target-linked sets, Target is the named child of the current target or its root;
            // a non-flying attack effect also spawns at that target instead of on this character.
            if (effectSet.IsEffectAttckTarget || effectSet.IsConnectWithTarget)
            {
                effectSet.Target = Common.FindTransformInChild(currentTarget.selfTransform, effectSet._TargetName);
                if (null == effectSet.Target)
                {
                    effectSet.Target = currentTarget.selfTransform;
                }

                //当前特效是措施目标，那么生成效果是目标物体挤出的
                if (!effectSet.IsFly && effectSet.IsEffectAttckTarget && null != effectSet.Target)
                {
                    effectSet.SpawnPoint = effectSet.Target;
                }
            }
        }
        else if (effectSet.IsEffectAttckTarget || effectSet.IsConnectWithTarget)
        {
            // With no current target, a target-linked set's Target is cleared so that a value left
            // from an earlier spawn is not reused.
            effectSet.Target = null;
        }

        if (null == effectSet.EffectPrefab)
        {
            Debug.LogWarning(string.Format("EffectSet {0} can't active no EffectPrefab", effectSet.name));
            return null;
        }
        SpawnPool battleEffectPool = GetEffectPool();

        GameObject effect = null;

        Vector3 pos = effectSet.SpawnPoint.position;
        Vector3 randomOffsue = Vector3.zero;

        if (effectSet.randomSpawn)
        {
            // The random offset is drawn in the spawn point's local axes and then turned into
            // world space, so a range of -1 to 1 on x shifts the effect sideways relative to that
            // point.
            randomOffsue.x = UnityEngine.Random.Range(effectSet.randomRangeX.x, effectSet.randomRangeX.y);
            randomOffsue.y = UnityEngine.Random.Range(effectSet.randomRangeY.x, effectSet.randomRangeY.y);
            randomOffsue.z = UnityEngine.Random.Range(effectSet.randomRangeZ.x, effectSet.randomRangeZ.y);

            randomOffsue = effectSet.SpawnPoint.TransformDirection(randomOffsue);

            pos += randomOffsue;
        }

        //如果在地面的话用这个
        if (!effectSet.IsFly && effectSet.IsEffectAttckTarget && null != effectSet.Target && effectSet.EffectSpawnPointName.Equals("FootPoint"))
        {
            // A non-flying attack effect spawned at a target's FootPoint is moved onto the
            // terrain, keeping its random height offset.
            pos = CommonTool.GetTerrainPosByXAndY(pos.x, pos.z);
            pos.y += randomOffsue.y;
        }

        effect = battleEffectPool.Spawn(effectSet.EffectPrefab, pos, effectSet.SpawnPoint.rotation);

        if (effectSet.needScaleForModel)
        {
            // Model scale is only applied when it differs from 1; a scale of 2 gives the particles
            // a scale of 2.
            if (selfTransform.localScale.x != 1)
            {
                ParticleScaler ps = effect.GetComponent<ParticleScaler>();
                if (null == ps)
                {
                    ps = effect.AddComponent<ParticleScaler>();
                }
                ps.particleScale = selfTransform.localScale.x;
            }
        }
        float speed = GetCurrentAnimatorSpeed();
        //对于飞行类型特效，不应该受到自身动作影响播放速度的影响（因为这回导致玩家自己架势快到模型的时候特效飘着）
        if (!effectSet.IsFly)
        {
            // A scaler that already exists is always reset to the current speed, so a reused
            // pooled effect goes back to normal speed; a new scaler is only added when the speed
            // is not 1.
            EffectTimeScaler scaler = effect.GetComponent<EffectTimeScaler>();
            if (null != scaler)
            {
                scaler.ScaleEffectTime(speed);
            }
            else if (speed != 1f)
            {
                scaler = effect.AddComponent<EffectTimeScaler>();
                scaler.ScaleEffectTime(speed);
            }
        }

        if (!effectSet.useSpawnPointPosition)
        {
            // The prefab's own position is used as an offset in this character's space: a prefab
            // at (0, 1, 2) appears 1 unit up and 2 units ahead.
            Vector3 originPos = effectSet.EffectPrefab.transform.position;
            effect.transform.position = selfTransform.TransformPoint(originPos);
        }

        if (!effectSet.useSpawnPointDirection)
        {
            // The prefab's rotation is applied on top of the character's rotation.
            effect.transform.rotation = selfTransform.rotation * effectSet.EffectPrefab.transform.rotation;
        }

        if (effectSet.IsHaveParent)
        {
            //spawnPoint这个技能之后停用
            effect.transform.parent = effectSet.SpawnPoint;
        }
        else if (effectSet.BeChildOfTargetPoint && null != effectSet.Target)
        {
            effect.transform.parent = effectSet.Target;
        }

        if (effectSet.IsLookAtTarget)
        {
            if (effectSet.Target != null)
            {
                // Faces the target when there is one, otherwise takes the spawn point's rotation.
                effect.transform.LookAt(effectSet.Target.transform, Vector3.up);
            }
            else
            {
                effect.transform.rotation = effectSet.SpawnPoint.rotation;
            }
        }
        else if (effectSet.IsRandomDir)
        {
            float magR = 1.0f;
            if (null != effectSet.Target)
            {
                // The random yaw grows with distance: a range of 10 with the target 6 units away
                // and a normalAttackDistance of 3 gives magR 2 and a spin of up to 20 degrees
                // either way.
                magR = Vector3.Distance(effectSet.Target.transform.position, effect.transform.position) / viewProp.normalAttackDistance;
            }
            float randomY = UnityEngine.Random.Range(-effectSet.randomDirRange, effectSet.randomDirRange) * magR;

            effect.transform.Rotate(Vector3.up, randomY);
        }
        //一般情况下特效生成的时候就播放
        Transform tran = effect.transform;
        // Every direct child is activated on spawn, so a reused instance plays in full.
        for (int i = 0; i < tran.childCount; i++)
        {
            tran.GetChild(i).gameObject.SetActive(true);
        }

        return effect;
    }

    protected virtual void AddToDestroy(UniFightEffectSet effectSet, UniFightEffect effectMono)
    {
        // _currentEffects is kept free of duplicates, but the two end-of-animation and
        // end-of-skill lists are created when first needed and appended to without that check.
        if (!_currentEffects.Contains(effectMono))
            _currentEffects.Add(effectMono);

        if (effectSet.DestroyOnAnimationEnd)
        {
            if (null == _destroyOnAnimationEnd)
            {
                _destroyOnAnimationEnd = new List<UniFightEffect>();
            }
            _destroyOnAnimationEnd.Add(effectMono);
        }

        if (effectSet.DestroyOnSkillEnd)
        {
            if (null == _destroyOnSkillEnd)
            {
                _destroyOnSkillEnd = new List<UniFightEffect>();
            }
            _destroyOnSkillEnd.Add(effectMono);
        }
    }

    protected virtual IEnumerator FireEffect(UniFightEffectSet effectSet, GameObject effect)
    {
        // Runs after spawning. It links connect-type effects to their target and, for flying sets,
        // launches the projectile after the optional FlyDelay.
        UniFightEffect effectCom = effect.GetComponent<UniFightEffect>();
        if (effectSet.IsConnectWithTarget)
        {
            EffectConnectWithTarget connect = effect.GetComponent<EffectConnectWithTarget>();
            if (null == connect)
            {
                connect = effect.AddComponent<EffectConnectWithTarget>();
            }

            connect.target = effectSet.Target;
        }
        if (effectSet.IsFly)
        {
            if (effectSet.FlyDelay != 0)
            {
                yield return new WaitForSeconds(effectSet.FlyDelay);
            }
            //飞行特效类型，需要运行的特效
            SpawnPool battleEffectPool = GetEffectPool();
            // Reparenting to the pool's root makes the projectile stop following its spawn point.
            effect.transform.parent = battleEffectPool.transform;
            if (effectSet.Target != null)
            {
                if (effectSet.isFollowTarget)
                {
                    SkillEffectFollowTarget follow = effect.GetComponent<SkillEffectFollowTarget>();
                    if (null == follow)
                    {
                        follow = effect.AddComponent<SkillEffectFollowTarget>();
                    }
                    // The follower chases the current target's view, not effectSet.Target.
                    follow.Init(effectCom, currentTarget);
                }
                else
                {
                    SkillEffectFollowTarget follow = effect.GetComponent<SkillEffectFollowTarget>();
                    if (null != follow)
                    {
                        Destroy(follow);
                    }

                    // The tween aims at the target's position at launch and moves there over
                    // FlyTime when the time is limited, otherwise at FlySpeed; on arrival iTween
                    // sends OnEffectFlyEnd to the effect.
                    if (effectSet.LimitFlyTime)
                    {
                        iTween.MoveTo(effect, iTween.Hash("position", effectSet.Target.position, "time", effectSet.FlyTime, "oncomplete", "OnEffectFlyEnd", "easetype", effectSet.FlyType, "looktarget", effectSet.Target.position));
                    }
                    else
                    {
                        iTween.MoveTo(effect, iTween.Hash("position", effectSet.Target.position, "speed", effectSet.FlySpeed, "oncomplete", "OnEffectFlyEnd", "easetype", effectSet.FlyType, "looktarget", effectSet.Target.position));
                    }
                }
            }
            else if (!effectSet.targetPointOffset.Equals(Vector3.zero))
            {
                SkillEffectFollowTarget follow = effect.GetComponent<SkillEffectFollowTarget>();
                if (null != follow)
                {
                    Destroy(follow);
                }

                // Without a target, targetPointOffset is read in this character's space and used
                // as the destination.
                Vector3 targetPoint = selfTransform.TransformPoint(effectSet.targetPointOffset);
                effect.transform.LookAt(targetPoint);
                iTween.MoveTo(effect, iTween.Hash("position", targetPoint, "speed", effectSet.FlySpeed, "oncomplete", "OnEffectFlyEnd", "easetype", effectSet.FlyType));
            }
            else
            {
                SkillEffectFollowTarget follow = effect.GetComponent<SkillEffectFollowTarget>();
                if (null != follow)
                {
                    Destroy(follow);
                }

                //飞行方向为发出者的前方
                if (effectSet.DelayDestroy > 0)
                {

                    // Otherwise the effect flies straight ahead for DelayDestroy minus 0.1
                    // seconds: speed 10 with DelayDestroy 1 gives a point 9 units ahead.
                    Vector3 targetPoint = effectCom.transform.position + selfTransform.forward * effectSet.FlySpeed * (effectSet.DelayDestroy - 0.1f);
                    effect.transform.LookAt(targetPoint);
                    iTween.MoveTo(effectCom.gameObject, iTween.Hash("position", targetPoint, "speed", effectSet.FlySpeed, "easetype", iTween.EaseType.linear));
                }
                else
                {
                    // Without a lifetime, the effect only waits FlyEndDelayDestroy and is
                    // destroyed.
                    StartCoroutine(effectCom.DelayDestroyFunc(effectSet.FlyEndDelayDestroy));
                }
            }
        }
    }

    public virtual void SetChlidLayer(int layer, Transform trans)
    {
        // Children are set first and the root last, so the whole hierarchy ends on the given
        // layer.
        for (int i = 0; i < trans.childCount; i++)
        {
            SetChlidLayer(layer, trans.GetChild(i));
        }
        trans.gameObject.layer = layer;
    }


    public virtual void FireHurtEffect(ApplyDamageEvent eve)
    {
        // An empty string or "0" means nothing is configured, for the effect and for the clip
        // alike.
        if (!string.IsNullOrEmpty(eve.GetHurtInfo().hurtEffect) && eve.GetHurtInfo().hurtEffect != "0")
        {
            FireEffect(eve.GetHurtInfo().hurtEffect);
        }
        if (!string.IsNullOrEmpty(eve.GetHurtInfo().m_strHurtClip) && eve.GetHurtInfo().m_strHurtClip != "0")
        {
            PlaySound(eve.GetHurtInfo().m_strHurtClip);
        }
    }
    /// <summary>
    /// 查找ID在当前物体上找到ITween的目标点，若没有，就用自己的方向作为目标点
    /// </summary>
    /// <param name="effectSet"></param>
    /// <param name="spawnPoint"></param>
    /// <returns></returns>
    public virtual GameObject ActiveEffectSet(UniFightEffectSet effectSet, Transform spawnPoint = null)
    {
        //检查是否能播放粒子
        bool play = GameSettingMgr.Instance.CanPlayParticle;

        //生成特效
        GameObject effect = SpawnEffect(effectSet, spawnPoint);

        // Spawns the set and gives it the matching effect component: a new component chosen by
        // hurt mode when there is none, or an existing one swapped when the close-or-meet mode
        // needs the other kind.
        if (effect != null)
        {
            CheckAllEmitterStatus(effect, play);

            UniFightEffect effectMono = effect.GetComponent<UniFightEffect>();
            if (effectMono == null)
            {
                //如果此时该技能生成的伤害是攻击类型的话，那就增加伤害触发的steep。否则就按照普通的技能生成执行
                if (effectSet.canHurtEnemy)
                {
                    switch (effectSet.hurtMode)
                    {
                        case UniFightEffectSet.HurtMode.HurtWhenCloseToTarget:
                            effectMono = effect.AddComponent<DoDamageWhenCloseToTarget>();
                            break;
                        case UniFightEffectSet.HurtMode.HurtWhenMeetEnemy:
                            effectMono = effect.AddComponent<DoDamageWhenMeetEnemy>();
                            break;
                        case UniFightEffectSet.HurtMode.HurtWhenCloseOrMeetEnemy:
                            // In close-or-meet mode the choice depends on whether there is a
                            // current target: with one the effect hurts when close to it, without
                            // one it hurts the first enemy met.
                            if (null != currentTarget)
                            {
                                effectMono = effect.AddComponent<DoDamageWhenCloseToTarget>();
                            }
                            else
                            {
                                effectMono = effect.AddComponent<DoDamageWhenMeetEnemy>();
                            }
                            break;
                        case UniFightEffectSet.HurtMode.IntegralAreaHurt:
                            effectMono = effect.AddComponent<DoIntegralDamage>();
                            break;
                        case UniFightEffectSet.HurtMode.UnIntegralAreaHurt:
                            effectMono = effect.AddComponent<DoUnintegralDamage>();
                            break;
                        default:
                            effectMono = effect.AddComponent<UniFightEffect>();
                            break;
                    }
                }
                else
                {
                    effectMono = effect.AddComponent<UniFightEffect>();
                }
            }
            else if (effectSet.canHurtEnemy && effectSet.hurtMode == UniFightEffectSet.HurtMode.HurtWhenCloseOrMeetEnemy)
            {
                if (null != currentTarget)
                {
                    if (null != effectMono as DoDamageWhenMeetEnemy)
                    {
                        GameObject.Destroy(effectMono);
                        effectMono = effect.AddComponent<DoDamageWhenCloseToTarget>();
                    }
                }
                else
                {
                    if (null != effectMono as DoDamageWhenCloseToTarget)
                    {
                        GameObject.Destroy(effectMono);
                        effectMono = effect.AddComponent<DoDamageWhenMeetEnemy>();
                    }
                }
            }

            if (effectMono != null)
            {
                // The component is filled from the set and this character before SpawnedSet is
                // called.
                effectMono.DelayDestroy = effectSet.DelayDestroy;
                effectMono.EffectSetName = effectSet.name;
                //拷贝实例对象的动作属性
                effectMono.OwnerTransform = selfTransform;
                //监测物的转向什么的
                effectMono.effectSet = effectSet;
				effectMono.Target = effectSet.Target;
                effectMono.targetView = currentTarget;
                effectMono.skillId = currSkillId;
                if (effectSet.canHurtEnemy)
                {
                    // Each hurting effect takes the next hit index: with attackIndex 2 it gets 3
                    // and the shared counter becomes 3.
                    effectMono.attackIndex = ++attackIndex;
                }
                effectMono.SpawnedSet();
                AddToDestroy(effectSet, effectMono);
            }
            else
            {
                Debug.LogError("Can't add UnifightEffect Component");
            }
            // The flying and connect step is only started while the owner's object is active,
            // because Unity cannot start coroutines on an inactive object.
            if (viewProp.selfGameObject.activeSelf)
            {
                StartCoroutine(FireEffect(effectSet, effect));
            }
        }
        else
        {

            // Spawn failures reach the caller as an exception rather than a null.
            throw new Exception("Effect is null ~~~~~~!!! EffectSet :" + effectSet.name);
        }

        return effect;
    }

    public IEnumerator DelayFireEffectSet(UniFightEffectSet effectSet, float delay, Transform parent = null)
    {
        yield return new WaitForSeconds(delay);
        // The optional parent is used as the spawn point.
        ActiveEffectSet(effectSet, parent);
    }

    public IEnumerator DelayFireChildEffect(ChildEffectSetSpawnInfo childInfo, float delay, Transform parent = null)
    {
        yield return new WaitForSeconds(delay);
        FireChildEffect(childInfo, parent);
    }

    public GameObject FireChildEffect(ChildEffectSetSpawnInfo childInfo, Transform parent = null)
    {
        GameObject go = null;
        //父节点不为空，且设置为生成响应的父节点处
        if (childInfo.spawnInParentPoint)
        {
            // With spawnInParentPoint, the child effect spawns at the given parent and is then
            // moved to an offset in the parent's space, so (0, 1, 0) puts it 1 unit above the
            // parent along the parent's up axis.
            go = ActiveEffectSet(childInfo.childSet, parent);
            go.transform.position = parent.TransformPoint(childInfo.m_vecPosOffset);
        }
        else
        {
            go = ActiveEffectSet(childInfo.childSet, null);
        }
        return go;
    }

    #region 冲刺
    /// <summary>
    /// Empty hook for subclasses.
    /// </summary>
    public virtual void StartDodge(float speed)
    {
    }

    /// <summary>
    /// Empty hook for subclasses.
    /// </summary>
    public virtual void StopDodge()
    { 
    }

    /// <summary>
    /// Empty hook for subclasses.
    /// </summary>
    public virtual void SetCrashDir()
    { 
    }

    public virtual void StartCrash(float speed)
    {
        // Samples first so the crash lasts until the change after this call; a character without a
        // crash area logs an error and does not crash.
        SampleAnimator();

        if (null == CrashAffectArea)
        {
            Debug.LogError("cant find CrashAffectArea");
            return;
        }

        //开启区域影响的物体
        Debug.Log("start crash");
        isCrash = true;
        rushAffectController.Clear();
        CrashAffectArea.gameObject.SetActive(true);

        // During a crash the character is invincible and has super armor, and the area shows that
        // hits the characters in it.
        SetInvicible(1);

        //创建批量击退的拥有者
        if (null == CrashAffectArea.ownerFirer)
        {
            // The owner is set only the first time; later crashes keep it.
            CrashAffectArea.ownerFirer = this;
        }

        viewProp.IsSuperArmor = true;

        AnimatorStateChangeDelegateNoParam += StopCrash;
    }

    /// <summary>
    /// 进入冲刺动作准备状态结束
    /// </summary>
    public virtual void StopCrash()
    {
        // Ends the crash on the next state change and gives control back to every character the
        // crash affected.
        Debug.Log("stop crash");
        AnimatorStateChangeDelegateNoParam -= StopCrash;
        isCrash = false;

        SetInvicible(0);

        //移除批量冲击影响的角色
        foreach (BaseCharacterController cha in rushAffectController)
        {
            if (null != cha)
            {
                cha.viewProp.UnderControl = true;
            }
        }

        rushAffectController.Clear();
        CrashAffectArea.gameObject.SetActive(false);

        viewProp.IsSuperArmor = false;
    }

    //设置无敌影响
    public void SetInvicible(int param)
    {
        // Any value above 0 turns invincibility on; 0 or below turns it off.
        if (param > 0)
        {
            viewProp.IsInvicible = true;
        }
        else
        {
            viewProp.IsInvicible = false;
        }
    }

    /// <summary>
    /// Target for the Invoke in SetInvicibleForTime.
    /// </summary>
    public void DisableInvicible()
    {
        SetInvicible(0);
    }
    public void SetInvicibleForTime(float time)
    {
        SetInvicible(1);
        // The timer is called by method name; OnDestroy's CancelInvoke stops it.
        Invoke("DisableInvicible", time);
    }

    /// <summary>
    /// Any value above 0 turns super armor on; 0 or below turns it off.
    /// </summary>
    public void SetSuperArmor(int param)
    {
        if (param > 0)
        {
            viewProp.IsSuperArmor = true;
        }
        else
        {
            viewProp.IsSuperArmor = false;
        }
    }

    public void EnableSuperArmor()
    {
        // Super armor that lasts until the next state change.
        viewProp.IsSuperArmor = true;
        AnimatorStateChangeDelegateNoParam += DisableSuperArmor;
    }

    public void DisableSuperArmor()
    {
        // Unsubscribes itself before clearing super armor.
        AnimatorStateChangeDelegateNoParam -= DisableSuperArmor;
        viewProp.IsSuperArmor = false;
    }

    public void EnableSuperArmorInSkill()
    {
        // Unlike EnableSuperArmor, this stays on through changes between Skill-tagged states.
        viewProp.IsSuperArmor = true;
        AnimatorStateChangeDelegateNoParam += DisableSuperArmorOutSkill;
    }

    public void DisableSuperArmorOutSkill()
    {
        // Moving from Skill A to Skill B keeps the armor and the subscription; the first change
        // into a state with any other tag clears both.
        if (currentState.tagHash != GlobalDataMgr.hashTagSkill)
        {
            AnimatorStateChangeDelegateNoParam -= DisableSuperArmorOutSkill;
            viewProp.IsSuperArmor = false;
        }
    }

    public CrashAffectArea CrashAffectArea
    {
        get
        {
            if (null == m_crashAffectArea)
            {
                //冲锋的触发区域是父对象
                CrashAffectArea[] areas = GetComponentsInChildren<CrashAffectArea>(true);
                if (areas.Length > 0)
                {
                    m_crashAffectArea = areas[0];
                }
            }
            return m_crashAffectArea;
        }
    }
    #endregion

    public virtual void OnCollisionEnter(Collision col)
    {
        // Only logs collisions while in the beaten-up-into-the-air state.
        if (currentState.tagHash == GlobalDataMgr.hashBeatUpToAir)
        {
            Debug.Log("collision with " + col.collider.name);
        }
    }

    public virtual void WaitForSignal()
    {
        // Set by WaitForSignal and cleared by SendSignal.
        hangOn = true;
    }

    public virtual void SendSignal()
    {
        hangOn = false;
    }

    /// <summary>
    /// Expects "x,y,z" as a local offset, which is turned into world space and passed to
    /// MovePosition as a displacement.
    /// </summary>
    public void Blink(string param)
    {
        Vector3 pos = ECommonFunc.StringToVector3(param, ',');
        //转化方向
        pos = selfTransform.TransformDirection(pos);
        //自己身侧的一定距离
        viewProp.movePart.MovePosition(pos);
    }

    //闪现到目标身前
    public void BlinkToTargetFront()
    {
        if (null != currentTarget)
        {
            // Lands on the line from target to self at 0.8 × normalAttackDistance plus the
            // target's radius: with 2 and 0.5 that is 2.1 units from the target; collisions are
            // ignored only during the move.
            Vector3 pos = currentTarget.selfTransform.position + (selfTransform.position - currentTarget.selfTransform.position).normalized * (viewProp.normalAttackDistance * 0.8f + currentTarget.charController.radius);
            IgnoreCollisionPlayerAndMonster(true);
            viewProp.movePart.MovePosition(pos - selfTransform.position);
            IgnoreCollisionPlayerAndMonster(false);
        }
    }

    /// <summary>
    /// 闪现到目标身后
    /// </summary>
    public void BlinkToTargetBack()
    {
        if (null != currentTarget)
        {
            // Aims for a point behind the target with one extra unit beyond both radii, testing
            // the way with a ray from 1 unit above the feet that reaches past the point by this
            // character's radius.
            float radiusSum = viewProp.charController.radius + currentTarget.charController.radius + 1.0f;//距离多留1.0f
            Vector3 pos = currentTarget.selfTransform.position - currentTarget.selfTransform.forward * radiusSum;
            Vector3 dir = pos - selfTransform.position;
            dir.y = 0;//以防方向有y，使传的值不正确
            //射线判定后越过对方在还是向前越过对方
            if (Physics.Raycast(selfTransform.position + Vector3.up, dir.normalized, dir.magnitude + viewProp.charController.radius, (int)groundLayers))
            {
                // If the way behind is blocked the point in front of the target is tried, and if
                // that is blocked too the character stays in place.
                pos = currentTarget.selfTransform.position + currentTarget.selfTransform.forward * radiusSum;
                dir = pos - selfTransform.position;
                if (Physics.Raycast(selfTransform.position + Vector3.up, dir.normalized, dir.magnitude + viewProp.charController.radius, (int)groundLayers))
                {
                    pos = selfTransform.position;
                }
            }

            pos = CommonTool.GetTerrainPosByXAndY(pos.x, pos.z);
            // Placed on the terrain and lifted 0.2 units; collisions stay ignored until the
            // coroutine below runs.
            pos += Vector3.up * 0.2f;//多加0.2f防止y值过低埋在地里了看不到人
            IgnoreCollisionPlayerAndMonster(true);
            viewProp.movePart.MovePosition(pos - selfTransform.position);
            StartCoroutine(WaitForAFrameToSetBlinkState());
        }
    }

    private IEnumerator WaitForAFrameToSetBlinkState()
    {
        // Waits to the end of the frame, then faces the target and restores collisions.
        yield return new WaitForEndOfFrame();
        LookAtTarget();
        ResetCollisionWithPlayerAndMonster();
    }

    //面向目标
    public void LookAtTarget()
    {
        // The target's height is replaced by this character's, so turning never tilts the body.
        if (null != currentTarget)
        {
            //首先不能在y方向有方向，否则会顺要求改变自己的高度。等比例改变的话需要计算现在的方向，一个一个通过差值插值进行设置
            Vector3 oriTarget = currentTarget.selfTransform.position;
            //设置成当前的y，保证方向上是水平面上的方向
            oriTarget.y = selfTransform.position.y;

            selfTransform.LookAt(oriTarget);
        }
    }

    /// <summary>
    /// 主要用作，闪现
    /// </summary>
    /// <param name="dis"></param>
    public virtual void Flash(float dis)
    {
        // dis is used as a forward keep-move speed, so the distance covered depends on how long
        // the state lasts; collisions are ignored and the character is invincible until the next
        // state change.
        IgnoreCollisionPlayerAndMonster(true);

        viewProp.IsInvicible = true;

        //向前闪现dis
        OnKeepMove(0, 0, dis);

        AnimatorStateChangeDelegateNoParam += EndFlash;
    }

    public virtual void EndFlash()
    {
        // Ends keep-move, restores collisions and removes invincibility.
        AnimatorStateChangeDelegateNoParam -= EndFlash;

        StopKeepMove();

        IgnoreCollisionPlayerAndMonster(false);

        viewProp.IsInvicible = false;
    }

    public virtual void StartDropDown()
    {
        // Starting to fall simply turns gravity back on.
        EndFloating();
    }

    /// <summary>
    /// Empty hook for subclasses.
    /// </summary>
    public virtual void JumpLand()
    { 
    }

    public void IgnoreCollisionWithPlayerAndMonster()
    {
        IgnoreCollisionPlayerAndMonster(true);
    }

    public void ResetCollisionWithPlayerAndMonster()
    {
        IgnoreCollisionPlayerAndMonster(false);
    }

    /// <summary>
    /// The original layer is recorded on the first call, whichever argument it gets; ignoring moves
    /// the object to the layer named SlashLayer, and restoring puts back the recorded layer.
    /// </summary>
    public virtual void IgnoreCollisionPlayerAndMonster(bool ignore)
    {
        if (selfLayer < 0)
        {
            selfLayer = gameObject.layer;
        }
        if (ignore)
        {
            gameObject.layer = LayerMask.NameToLayer("SlashLayer");
        }
        else
        {
            gameObject.layer = selfLayer;
        }
    }

    public virtual void StartFloating()
    {
        // Floating means gravity is off and velocity is zero, so the character hangs in place.
        viewProp.movePart.SelfVelocity = Vector3.zero;
        viewProp.movePart.UseGravity = false;
    }

    public virtual void EndFloating()
    {
        // Only has an effect while floating, and then starts the fall with a downward speed of 10;
        // calling it when not floating does nothing.
        if (!viewProp.movePart.UseGravity)
        {
            //保证正常的使用重力
            viewProp.movePart.UseGravity = true;
            //只有当他处于悬浮状态下，才会重设。否则不会 (默认值)
            viewProp.movePart.SelfVelocity = new Vector3(0, -10, 0);
        }
    }

    /// <summary>
    /// 漂浮时间为动作结束，在状态改变的时候当状态改变为漂浮结束。
    /// </summary>
    public virtual void FloatingInThisState()
    {
        //漂浮开始在当前这个动作中留住。退出这个动作的时候漂浮结束
        StartFloating();
        // Floats until the next state change, when EndFloatingOnStateChange turns gravity back on.
        AnimatorStateChangeDelegateNoParam += EndFloatingOnStateChange;
    }

    /// <summary>
    /// 当二段跳/漂浮时候车的特效
    /// </summary>
    public bool IsFloating()
    {
        // Floating is read straight from gravity, so anything else that turns gravity off also
        // counts.
        return !viewProp.movePart.UseGravity;
    }

    /// <summary>
    /// 在下一次状态被主动人为改变的时候
    /// </summary>
    public virtual void EndFloatingOnStateChange()
    {
        // Unsubscribes itself, then lets the character fall.
        AnimatorStateChangeDelegateNoParam -= EndFloatingOnStateChange;

        EndFloating();
    }

    /// <summary>
    /// 目标物体爆炸方式，在飞行的过程中速度下落，从而设置效果。
    /// </summary>
    /// <param name="dis"></param>
    public virtual void BeatUp(float dis)
    {
        //此处需要飘起来默数秒钟。
        StartFloating();
    }

    public virtual void SetTarget()
    {
        // Turns toward the current target on the horizontal plane; without a target nothing
        // changes.
        if (null != currentTarget)
        {
            selfTransform.LookAt(new Vector3(currentTarget.selfTransform.position.x, selfTransform.position.y, currentTarget.selfTransform.position.z));
        }
    }

    public virtual void SetLookAtTargetPoint(Vector3 point)
    {
        // For the main actor the facing point's x and z are sent to the combat sync service before
        // turning.
        if (m_iUID == PlayerManager.Instance.m_uintMainActorId)
        {
            CombatSyncNetWork.GetInstance().SendMessageToSyncSkillDirection(point.x, point.z);
        }

        selfTransform.LookAt(new Vector3(point.x, selfTransform.position.y, point.z));
    }

    /// <summary>
    /// Empty hook for subclasses; OnDestroy calls it first.
    /// </summary>
    public virtual void RemoveSkillDirControlDelegate()
    {
    }

    protected virtual void OnDestroy()
    {
        RemoveSkillDirControlDelegate();

        // Stops pending coroutines and Invokes such as the combo reset and the timed
        // invincibility.
        StopAllCoroutines();
        CancelInvoke();
    }

    /// <summary>
    /// 向上跳起，不计算重力，也不移动
    /// </summary>
    /// <param name="speed"></param>
    public virtual void JumpUp(float speed)
    {
        // Sets a purely vertical velocity; horizontal speed is dropped.
        viewProp.movePart.SelfVelocity = Vector3.up * speed;
    }

    /// <summary>
    /// 开启跳跃
    /// </summary>
    public virtual void StartJumpUp()
    {
        // A jump starts by floating, so gravity is off until something ends it.
        StartFloating();
    }

    /// <summary>
    /// Empty hook for subclasses.
    /// </summary>
    public virtual void EndJumpUp()
    {
    }

    public virtual void ActiveDeadMode()
    {
        // Turns gravity back on, marks the death so Update skips its movement work, hides the
        // health bar and stops moving.
        EndFloating();

        isRealyDead = true;

        viewProp.BloodText.HideBloodProgress();

        StopMove();
        
        //不暂停动画播放，死亡动画可以设置为最低帧
    }

    /// <summary>
    /// 看是自身重生还是拉取身边角色主角重生
    /// </summary>
    public virtual void Respawn()
    {
        // Clears the death flag before the view's respawn logic runs.
        isRealyDead = false;

        viewProp.OnRespawn();
    }

    /// <summary>
    /// 空中攻击
    /// </summary>
    public virtual void StartAirAttack()
    {
        //首先飘起来
        StartFloating();

        // Floats, then turns toward the current target.
        SetTarget();
    }

    public void MatchTargetPoint(string param)
    { 
        // Expects "start,end,x,y,z": normalized start and end times and a local offset added to
        // the animator root. "0.2,0.5,0,0,3" moves the root 3 units forward between 20% and 50% of
        // the clip, with position weight 1 and rotation weight 0.
        string[] data = param.Split(new char[]{','});
        float st = float.Parse(data[0]);
        float end = float.Parse(data[1]);
        Vector3 v = new Vector3(float.Parse(data[2]), float.Parse(data[3]), float.Parse(data[4]));
        v = selfTransform.TransformDirection(v);

        v = viewProp.SelfAnimator.rootPosition + v;

        viewProp.SelfAnimator.MatchTarget(v, selfTransform.rotation, AvatarTarget.Root, new MatchTargetWeightMask(Vector3.one, 0), st, end);
    }

    public virtual void MatchSpecialPartToPoint(string param)
    {
        // Expects "start,end,part,child": part is an AvatarTarget index and child a path under the
        // current target, whose position is matched.
        string[] data = param.Split(new char[] { ',' });
        float st = float.Parse(data[0]);
        float end = float.Parse(data[1]);
        AvatarTarget targetPart = (AvatarTarget)int.Parse(data[2]);
        Vector3 v = currentTarget.selfTransform.Find(data[3]).position;
               
        viewProp.SelfAnimator.MatchTarget(v, selfTransform.rotation, targetPart, new MatchTargetWeightMask(Vector3.one, 0), st, end);
    }

    public virtual void MatchAttackTarget(string param)
    {
        if (null != currentTarget)
        {
            // Expects "start,end" with an optional distance; the default is 70% of the hurt
            // distance. The target's radius is then added: a hurt distance of 3 and a radius of
            // 0.5 stop the body 2.6 units short of the target, raised 0.2.
            string[] data = param.Split(new char[] { ',' });
            float st = float.Parse(data[0]);
            float end = float.Parse(data[1]);
            float dis = 0;

            if (data.Length < 3)
            {
                HurtInfo info = DictMgr.GetInstance().hurtPerformanceDic[currSkillId].GetHurtInfo(attackIndex, currentTarget.livingType);
                dis = info.hurtDistance * 0.7f;
            }
            else
            {
                dis = float.Parse(data[2]);
            }
            //增加对象的半径
            if (currentTarget.charController == null)
            {
                dis += (currentTarget.collider as CapsuleCollider).radius;
            }
            else
            {
                dis += currentTarget.charController.radius;
            }

            Vector3 dir = currentTarget.selfTransform.position - selfTransform.position;
            dir.y = 0;

            //设置的僵直的匹配点的位置
            Vector3 point = currentTarget.selfTransform.position - dir.normalized * dis + Vector3.up * 0.2f/*强制修改的高度*/;
            viewProp.SelfAnimator.MatchTarget(point, selfTransform.rotation, AvatarTarget.Body, new MatchTargetWeightMask(Vector3.one, 0), st, end);

            // Marks the match so ghosts can be created during it, until the next state change.
            isMatchTarget = true;
            AnimatorStateChangeDelegateNoParam += ResetMatchTarget;
        }
    }

    public virtual void MatchAttackTargetLessThanDis(string param)
    {
        if (null != currentTarget)
        {
            // Skipped for targets without an AI part or off the ground.
            if (currentTarget.aiPart == null)
            {
                return;
            }

            if (!currentTarget.aiPart.grounded)
            {
                return;
            }

            // Expects "maxDistance,start,end" with an optional stop distance; nothing happens when
            // the controllers are farther apart than maxDistance.
            string[] data = param.Split(new char[] { ',' });
            //首先得到距离
            float distance = float.Parse(data[0]);

            //次序与老版本不同，现在是目标位置的次序
            float st = float.Parse(data[1]);
            float end = float.Parse(data[2]);

            float dis = 0;

            Vector3 dir = currentTarget.selfTransform.position - selfTransform.position;

            float curDis = GlobalDataMgr.GetTwoCharacterControllerDis(viewProp.charController, currentTarget.charController);

            if (curDis > distance)
            {
                return;
            }

            if (data.Length < 4)
            {
                HurtInfo info = DictMgr.GetInstance().hurtPerformanceDic[currSkillId].GetHurtInfo(attackIndex, currentTarget.livingType);
                dis = info.hurtDistance * 0.7f;
            }
            else
            {
                dis = float.Parse(data[3]);
            }

            //增加对象的半径
            if (currentTarget.charController == null)
            {
                dis += (currentTarget.collider as CapsuleCollider).radius;
            }
            else
            {
                dis += currentTarget.charController.radius;
            }

            // Only closes in when the centres are farther apart than the stop distance; a target
            // already that close leaves the root where it is.
            if (dir.magnitude > dis)
            {
                dir.y = 0;

                Vector3 point = currentTarget.selfTransform.position - dir.normalized * dis + Vector3.up * 0.2f/*强制修改的高度*/;
                viewProp.SelfAnimator.MatchTarget(point, selfTransform.rotation, AvatarTarget.Root, new MatchTargetWeightMask(Vector3.one, 0), st, end);

                isMatchTarget = true;
                AnimatorStateChangeDelegateNoParam += ResetMatchTarget;
            }
        }
    }

    protected void ResetMatchTarget()
    {
        // Clears the match flag and unsubscribes itself.
        isMatchTarget = false;
        AnimatorStateChangeDelegateNoParam -= ResetMatchTarget;
    }

    public virtual void CreateGhostWhenMatchTarget()
    {
        // Ghosts only appear while a target match is active.
        if (isMatchTarget)
        {
            CreateGhost();
        }
    }

    public virtual void MatchLastHitTarget(string param)
    {
        if (null != m_viewLastHitTarget)
        {
            // Expects "start,end" with an optional distance; the default is the full hurt
            // distance. The match only happens when the target is farther away than that distance,
            // and then stops at 70% of it: with 3 the root ends 2.1 units from the target's
            // animator root.
            string[] data = param.Split(new char[] { ',' });
            float st = float.Parse(data[0]);
            float end = float.Parse(data[1]);
            float dis = 0;

            if (data.Length < 3)
            {
                HurtInfo info = DictMgr.GetInstance().hurtPerformanceDic[currSkillId].GetHurtInfo(attackIndex, m_viewLastHitTarget.livingType);
                dis = info.hurtDistance;
            }
            else
            {
                dis = float.Parse(data[2]);
            }

            //计算方向，以及方向上的距离
            Vector3 dir = m_viewLastHitTarget.selfTransform.position - selfTransform.position;

            if (dir.magnitude > dis)
            {
                dir.y = 0;

                Vector3 point = m_viewLastHitTarget.SelfAnimator.rootPosition - dir.normalized * dis * 0.7f;

                viewProp.SelfAnimator.MatchTarget(point, selfTransform.rotation, AvatarTarget.Root, new MatchTargetWeightMask(Vector3.one, 0), st, end);
            }
        }
    }

    /// <summary>
    /// Empty hook for subclasses.
    /// </summary>
    public virtual void FollowCurrentTarget()
    { }

    /// <summary>
    /// Empty hook for subclasses.
    /// </summary>
    public virtual void StopFollowTarget()
    { }

    public void DragTarget(String param)
    { 
        // Expects "maxDis,time" with an optional connect effect name; the current target is pulled
        // to normalAttackDistance from this character when it is farther than that and at most
        // maxDis away.
        string[] data = param.Split(new char[]{','});
        float maxDis = float.Parse(data[0]);
        float time = float.Parse(data[1]);

        if (null != currentTarget)
        {
            bool canControl = true;

            if (currentTarget.livingType == LivingType.Monster)
            {
                // Monsters that cannot move are never pulled.
                canControl = !(currentTarget.attProp as MonsterProp).monsterData.m_blCantMove;
            }

            if (canControl)
            {
                float dis = Vector3.Distance(currentTarget.selfTransform.position, selfTransform.position);
                if (dis <= maxDis && dis > viewProp.normalAttackDistance)
                {
                    if (data.Length > 2 && !string.IsNullOrEmpty(data[2]))
                    {
                        UseEffectConnectWithTarget(data[2], currentTarget.selfTransform);
                    }

                    Vector3 pos = selfTransform.position + (currentTarget.selfTransform.position - selfTransform.position).normalized * viewProp.normalAttackDistance;

                    iTween.MoveTo(currentTarget.gameObject, iTween.Hash("position", pos, "time", time, "easetype", iTween.EaseType.easeInOutBounce));
                }
            }
        }
    }

    public void DragRoundEnemy(String param)
    {
        // Same as DragTarget but for every active view in MonsterManager's scene map, with no
        // connect effect.
        string[] data = param.Split(new char[] { ',' });
        float maxDis = float.Parse(data[0]);
        float time = float.Parse(data[1]);

        Vector3 pos;
        bool canControl = true;
        foreach (KeyValuePair<UInt32, EntityViewProp> pair in MonsterManager.Instance.m_mapSceneViewActive)
        {
            if (null != pair.Value)
            {
                canControl = true;
                if (pair.Value.livingType == LivingType.Monster)
                {
                    canControl = !(pair.Value.attProp as MonsterProp).monsterData.m_blCantMove;
                }

                if (canControl)
                {
                    float dis = Vector3.Distance(pair.Value.selfTransform.position, selfTransform.position);
                    if (dis <= maxDis && dis > viewProp.normalAttackDistance)
                    {
                        pos = selfTransform.position + (pair.Value.selfTransform.position - selfTransform.position).normalized * viewProp.normalAttackDistance;

                        iTween.MoveTo(pair.Value.gameObject, iTween.Hash("position", pos, "time", time, "easetype", iTween.EaseType.easeInOutBounce));
                    }
                }
            }
        }
    }

    public void DragDirectionEnemy(String param)
    {
        // Expects "maxDis,dotMin,time" with optional connect and extra effect names; only views in
        // range whose direction has a cosine of at least dotMin with the facing are pulled.
        string[] data = param.Split(new char[] { ',' });
        float maxDis = float.Parse(data[0]);
        float dotMin = float.Parse(data[1]);
        float time = float.Parse(data[2]);

        Vector3 pos, dir;

        foreach (KeyValuePair<UInt32, EntityViewProp> pair in MonsterManager.Instance.m_mapSceneViewActive)
        {
            if (null != pair.Value)
            {
                dir = pair.Value.selfTransform.position - selfTransform.position;
                float dis = dir.magnitude;
                if (dis <= maxDis && dis > viewProp.normalAttackDistance)
                {
                    dir = dir.normalized;
                    if (Vector3.Dot(dir, selfTransform.forward) >= dotMin)
                    {
                        // Each pulled view becomes the current target in turn, so the last one
                        // pulled stays the target.
                        currentTarget = pair.Value;

                        //播放技能关联特效
                        if (data.Length > 3)
                        {
                            if (data.Length > 2 && !string.IsNullOrEmpty(data[3]))
                            {
                                UseEffectConnectWithTarget(data[3], currentTarget.selfTransform);
                            }

                            if (data.Length > 4)
                            {
                                FireEffect(data[4]);
                            }
                        }

                        pos = selfTransform.position + dir * viewProp.normalAttackDistance;

                        iTween.MoveTo(pair.Value.gameObject, iTween.Hash("position", pos, "time", time, "easetype", iTween.EaseType.easeInOutBounce));
                    }
                }
            }
        }
    }

    /// <summary>
    /// 弹道技能的粒子碰到的目标
    /// </summary>
    /// <param name="param"></param>
    public void ConnectEnemyInArea(String param)
    { 
        
    }

    public void UseEffectConnectWithTarget(String effectSet, Transform target)
    { 
        //临时赋值，防止原来的动作设置effect失效
        EntityViewProp oldView = currentTarget;
        UniFightEffectSet effectSet1 = GlobalDataMgr.instance.GetEffectScriptObject(effectSet);
        currentTarget = target.GetComponent<EntityViewProp>();
        if (null == effectSet1)
        {
            Debug.LogError("Cant find effect set=" + effectSet);
        }

        currentTarget = oldView;
    }

    public void MoveToTargetPoint(float time)
    {
        // Tweens to the target's position, or to the terrain under the character when there is no
        // target.
        if (null != currentTarget)
        {
            iTween.MoveTo(gameObject, iTween.Hash("position", currentTarget.selfTransform.position, "time", time, "easetype", iTween.EaseType.spring));
        }
        else
        {
            Vector3 targetPos = CommonTool.GetTerrainPosByXAndY(selfTransform.position.x, selfTransform.position.z);
            iTween.MoveTo(gameObject, iTween.Hash("position", targetPos, "time", time, "easetype", iTween.EaseType.spring));
        }
    }

    public void UseITweenMoveToTargetPoint(string paramStr)
    {
        // Expects "x,y,z,time": a local offset added to the position, reached over the given
        // seconds.
        string[] data = paramStr.Split(new char[] { ',' });
        //转换为世界坐标
        Vector3 targetPos = selfTransform.TransformDirection(new Vector3(float.Parse(data[0]), float.Parse(data[1]), float.Parse(data[2])));
        targetPos += selfTransform.position;

        iTween.MoveTo(gameObject, iTween.Hash("position", targetPos, "time", float.Parse(data[3]), "easetype", iTween.EaseType.spring));
    }

    public void ShowWeaponTrail()
    {
        // Trails are shown until the next state change.
        SampleAnimator();
        foreach (MeleeWeaponTrail melee in weaponTrails)
        {
            melee.Emit = true;
        }
        AnimatorStateChangeDelegateNoParam += HideWeaponTrail;
    }

    public void HideWeaponTrail()
    {
        // Unsubscribes itself and stops every trail.
        AnimatorStateChangeDelegateNoParam -= HideWeaponTrail;
        foreach (MeleeWeaponTrail melee in weaponTrails)
        {
            melee.Emit = false;
        }
    }

    public void EnableGhost()
    {
        // Ghost motion lasts until the next state change.
        SampleAnimator();
        viewProp.SetGhostMotion(true);
        AnimatorStateChangeDelegateNoParam += DisableGhost;
    }

    public void DisableGhost()
    {
        // Turns ghost motion off and unsubscribes itself.
        viewProp.SetGhostMotion(false);
        AnimatorStateChangeDelegateNoParam -= DisableGhost;
    }

    public void CreateGhost()
    {
        viewProp.CreateGhostMotion();
    }

    public void HideWeapon(int index)
    {
        // Hides one weapon until the next state change.
        SampleAnimator();
        SetWeaponActive(index, false);
        AnimatorStateChangeDelegateNoParam += ShowWeapon;
    }

    public void ShowWeapon()
    {
        // Reactivates every weapon in the list, not just the one that was hidden.
        SetAllWeaponActive(true);
        AnimatorStateChangeDelegateNoParam -= ShowWeapon;
    }

    public void BlackBack()
    {
        // Darkens the background through the main camera's OrbitGameObject until the next state
        // change.
        GlobalRuntimeDataMgr.GetInstance().GetMainCamera().GetComponent<OrbitGameObject>().BlackBack();
        AnimatorStateChangeDelegateNoParam += RemoveBlackBack;
    }

    public void RemoveBlackBack()
    {
        // Removes the darkening and unsubscribes itself.
        GlobalRuntimeDataMgr.GetInstance().GetMainCamera().GetComponent<OrbitGameObject>().RemoveBlackBack();
        AnimatorStateChangeDelegateNoParam -= RemoveBlackBack;
    }

    public void DebugAnimatorInfo(string info)
    {
        // Logs only while layer 0 is in a transition.
        if (viewProp.SelfAnimator.IsInTransition(0))
        {
            Debug.Log("DebugAnimatorInfo " + Time.time + ":" + info);
        }
    }

    public void HideChild(string childName)
    {
        // The child is found by name; a missing child is ignored.
        Transform child = Common.FindTransformInChild(selfTransform, childName);
        if (null != child)
        {
            child.gameObject.SetActive(false);
        }
    }

    public void ShowChild(string childName)
    {
        // The child is found by name; a missing child is ignored.
        Transform child = Common.FindTransformInChild(selfTransform, childName);
        if (null != child)
        {
            child.gameObject.SetActive(true);
        }
    }

    public void BeatBackEnemyInArea(Vector3 point, float range, float speed, bool exceptInvicible = false)
    {
        // Each enemy in range that can be hurt gets a Down hit with crickSpeed (0, 0, speed), so
        // through GotDamage and SetBeatVelocity it is pushed away from this character at that
        // speed.
        Collider[] cols = Physics.OverlapSphere(point, range, viewProp.EnemyMask);
        foreach (Collider col in cols)
        {
            EntityViewProp target = col.GetComponent<EntityViewProp>();

            if (null != target)
            {
                if (GlobalDataMgr.CanHurtTarget(viewProp, target))
                {
                    // Invincible targets are only skipped when asked.
                    if (exceptInvicible && target.IsInvicible)
                    {
                        continue;
                    }

                    ApplyDamageEvent e = new ApplyDamageEvent((int)DamageAttackType.Skill, (byte)viewProp.livingType, target, viewProp, 0,
                        new HurtInfo((int)DamageAttackType.Skill, (int)HurtAnimationType.Down, new Vector3(0, 0, speed), "", 0, 0, "", 0, 0, 0)
                        );

                    target.GotDamage(e);
                }
            }
        }
    }

    public void BeatBackEnemyInAreaExceptOne(Vector3 point, float range, float speed, GameObject exceptGb)
    {
        // Same as BeatBackEnemyInArea, but the given object is always skipped and invincible
        // targets are not.
        Collider[] cols = Physics.OverlapSphere(point, range, viewProp.EnemyMask);
        foreach (Collider col in cols)
        {
            EntityViewProp target = col.GetComponent<EntityViewProp>();

            if (null != target)
            {
                if (GlobalDataMgr.CanHurtTarget(viewProp, target))
                {
                    if (exceptGb == target.selfGameObject)
                    {
                        continue;
                    }

                    ApplyDamageEvent e = new ApplyDamageEvent((int)DamageAttackType.Skill, (byte)viewProp.livingType, target, viewProp, 0,
                        new HurtInfo((int)DamageAttackType.Skill, (int)HurtAnimationType.Down, new Vector3(0, 0, speed), "", 0, 0, "", 0, 0, 0)
                        );

                    target.GotDamage(e);
                }
            }
        }
    }

    public void BeatFlyEnemyInArea(Vector3 point, float range, Vector3 speed, bool exceptInvicible = false)
    {
        // Like BeatBackEnemyInArea but with an Up1 hit carrying the whole speed vector: z pushes
        // away horizontally, y lifts, x is not used.
        Collider[] cols = Physics.OverlapSphere(point, range, viewProp.EnemyMask);
        foreach (Collider col in cols)
        {
            EntityViewProp target = col.GetComponent<EntityViewProp>();

            if (null != target)
            {
                if (GlobalDataMgr.CanHurtTarget(viewProp, target))
                {
                    if (exceptInvicible && target.IsInvicible)
                    {
                        continue;
                    }

                    ApplyDamageEvent e = new ApplyDamageEvent((int)DamageAttackType.Skill, (byte)viewProp.livingType, target, viewProp, 0,
                        new HurtInfo((int)DamageAttackType.Skill, (int)HurtAnimationType.Up1, speed, "", 0, 0, "", 0, 0, 0)
                        );

                    target.GotDamage(e);
                }
            }
        }
    }

    public void BeatFlyEnemyInAreaExceptOne(Vector3 point, float range, Vector3 speed, GameObject exceptGb)
    {
        // Same as BeatFlyEnemyInArea, but the given object is always skipped and invincible
        // targets are not.
        Collider[] cols = Physics.OverlapSphere(point, range, viewProp.EnemyMask);
        foreach (Collider col in cols)
        {
            EntityViewProp target = col.GetComponent<EntityViewProp>();

            if (null != target)
            {
                if (GlobalDataMgr.CanHurtTarget(viewProp, target))
                {
                    if (exceptGb == target.selfGameObject)
                    {
                        continue;
                    }

                    ApplyDamageEvent e = new ApplyDamageEvent((int)DamageAttackType.Skill, (byte)viewProp.livingType, target, viewProp, 0,
                        new HurtInfo((int)DamageAttackType.Skill, (int)HurtAnimationType.Up1, speed, "", 0, 0, "", 0, 0, 0)
                        );

                    target.GotDamage(e);
                }
            }
        }
    }

    public virtual void Sleep()
    {
        // Does nothing before a view is assigned; otherwise it stops, removes control, attacks and
        // skills, plays idle and lands a floating character.
        if (viewProp == null)
        {
            return;
        }

        StopMove();

        if (viewProp.UnderControl)
        {
            viewProp.UnderControl = false;
        }
        if (viewProp.CanAttack)
        {
            viewProp.CanAttack = false;
        }
        if (viewProp.CanUseSkill)
        {
            viewProp.CanUseSkill = false;
        }

        if (null != viewProp.SelfAnimator)
        {
            viewProp.SelfAnimator.Play(GlobalDataMgr.hashIdleInUnderground);
        }

        if (!viewProp.movePart.UseGravity)
        {
            EndFloating();
        }
    }

    public virtual void Wakeup()
    {
        // Restores control, attacking and skills.
        if (!viewProp.UnderControl)
        {
            viewProp.UnderControl  = true;
        }
        if (!viewProp.CanAttack)
        {
            viewProp.CanAttack = true;
        }
        if (!viewProp.CanUseSkill)
        {
            viewProp.CanUseSkill = true;
        }
    }

    public virtual IEnumerator PlayVictoryMode()
    {
        // Disables the character, then waits on the ground in 0.1 s steps before playing the
        // victory pose.
        Sleep();

        //剧情胜利模式播放
        EndFloating();

        while (!viewProp.aiPart.grounded)
        {
            yield return new WaitForSeconds(0.1f);
        }
        //找到相对的方向
        Vector3 dir = GlobalRuntimeDataMgr.GetInstance().GetMainCamera().transform.position - selfTransform.position;
        // Only actors turn to face the camera, horizontally.
        dir.y = 0;
        dir = dir.normalized;

        if (viewProp.livingType == LivingType.Actor)
        {
            selfTransform.LookAt(selfTransform.position + dir);
        }

        viewProp.SelfAnimator.Play(GlobalDataMgr.hashVictory);

        //只有场景对象会收到退场武器消失的请求
        if (viewProp == PlayerManager.Instance.GetMainActorView())
        {
            OrbitGameObject.Instance.EnterVictoryMode();
        }
    }

    public virtual void PlayVictory()
    {
        // Runs the victory sequence as a coroutine on this controller.
        StartCoroutine(PlayVictoryMode());
    }

    private void InvisibleAttack(EntityViewProp target)
    {
        // Only the first attack of a burst sets invincibility and subscribes the cleanup.
        if (m_blIsFirstInvisibleAttack)
        {
            viewProp.IsInvicible = true;

            AnimatorStateChangeDelegateNoParam += EndInvisibleAttack;

            m_blIsFirstInvisibleAttack = false;
        }

        Vector3 dir = target.selfTransform.position - viewProp.SelfModel.transform.position;
        dir.y = 0;
        dir = dir.normalized;
        // The model, not the root, is moved past the target: from the origin with the target at
        // (5, 0, 0) and a radius of 0.5 it lands at (8.5, 0, 0), facing along the travel
        // direction.
        Vector3 position = target.selfTransform.position + dir * (target.charController.radius + 3f);

        viewProp.SelfModel.transform.LookAt(viewProp.SelfModel.transform.position + dir);
        viewProp.SelfModel.transform.position = position;

        DoDamageToTarget(target);
    }

    private void EndInvisibleAttack()
    {
        // Waits until a state without the Skill tag, then puts the model back at the root, clears
        // invincibility and rearms the first-attack flag.
        if (currentState.tagHash != GlobalDataMgr.hashTagSkill)
        {
            viewProp.SelfModel.transform.localPosition = Vector3.zero;
            viewProp.SelfModel.transform.localEulerAngles = Vector3.zero;
            viewProp.IsInvicible = false;

            AnimatorStateChangeDelegateNoParam -= EndInvisibleAttack;

            m_blIsFirstInvisibleAttack = true;
        }
    }

    private void InvisibleAttackRandomTarget(float radius)
    {
        // Monsters pick a random player in range; actors pick a player in PVP and a monster
        // elsewhere. With no target in range the idle state is played.
        SampleAnimator();

        //随机获取一个对象，两种角色有不同的方式
        EntityViewProp target = null;
        if (viewProp.livingType == LivingType.Monster)
        {
            target = PlayerManager.Instance.GetRandomCharacterInArea(viewProp.charController, radius);
        }
        else if(viewProp.livingType == LivingType.Actor)
        {
            if (GlobalRuntimeDataMgr.GetInstance().IsInPVP())
            {
                target = PlayerManager.Instance.GetRandomCharacterInArea(viewProp.charController, radius);
            }
            else
            {
                target = MonsterManager.Instance.GetRandomCharacterInArea(viewProp.charController, radius);
            }
        }

        if (null != target)
        {
            InvisibleAttack(target);
        }
        else
        {
            viewProp.SelfAnimator.Play(GlobalDataMgr.hashIdleInUnderground);
        }
    }

    /// <summary>
    /// Damages the current target directly, with no range or angle filters; without a target
    /// nothing happens.
    /// </summary>
    public void DoDamageToCurrentTarget()
    {
        if (null != currentTarget)
        {
            DoDamageToTarget(currentTarget);
        }
    }

    /// <summary>
    /// 预构建场景上角色所要用到的特效（动作，触发器，QTE，预加载之类的）
    /// </summary>
    public void PrebuildEffect()
    {
        //因为有些打击点的动作触发内容是动态的，这样有些关卡场景没有加载合适的效果的时候，这里把场景动态加载的内容也作为预加载。
        if (GlobalRuntimeDataMgr.GetInstance().IsInFightScene())
        {
            //战斗类型的都是使用在战斗场景
            SpawnPool pool = GetEffectPool();

            GameObject effect = null;

            UniFightEffectSet effectSet = null;
            // Only runs in fight scenes. Spawning and immediately despawning each listed set makes
            // the pool create an instance ahead of time; unknown names and sets without a prefab
            // are skipped.
            foreach (string effectSetName in m_effectSetList)
            {
                effectSet = GlobalDataMgr.instance.GetEffectScriptObject(effectSetName);
                if (null == effectSet)
                {
                    continue;
                }

                if (null == effectSet.EffectPrefab)
                {
                    continue;
                }

                //拷贝实例对象的动作属性
                effect = pool.Spawn(effectSet.EffectPrefab);

                pool.Despawn(effect.transform);
            }
        }
    }

    public void DeleteSelfEffect()
    {
        if (GlobalRuntimeDataMgr.GetInstance().IsInFightScene())
        {
            //战斗类型的都是使用在战斗场景
            SpawnPool pool = GetEffectPool();

            GameObject effect = null;

            UniFightEffectSet effectSet = null;
            foreach (string effectSetName in m_effectSetList)
            {
                effectSet = GlobalDataMgr.instance.GetEffectScriptObject(effectSetName);
                if (null == effectSet)
                {
                    continue;
                }

                if (null == effectSet.EffectPrefab)
                {
                    continue;
                }

                //拷贝实例对象的动作属性
                if (pool.GetPrefab(effectSet.EffectPrefab))
                {
                    effect = pool.Spawn(effectSet.EffectPrefab);
                    pool.Despawn(effect.transform);
                }
            }
        }
    }

    /// <summary>
    /// Empty hook for subclasses.
    /// </summary>
    public virtual void CastSkill(int skillid)
    { 
    }

    public virtual void KillSelf()
    {
        //伤害自己
        viewProp.attProp.ApplyDamage(viewProp.attProp.MaxHp);

        //播放一次受击
        ApplyDamageEvent eve = new ApplyDamageEvent((int)DamageAttackType.Skill, (byte)1, null, null, 0, new HurtInfo()
            );

        viewProp.GotDamage(eve);
    }


    /// <summary>
    /// 使目标与自己链接
    /// </summary>
    /// <param name="target"></param>
    public void AttachTargetWithMe(EntityViewProp target)
    {
        // A new AttachWithPoint is added on each call and kept in the list; it is only attached
        // when this character has a child named Bip01.
        AttachWithPoint atttach = target.selfGameObject.AddComponent<AttachWithPoint>();
        m_lsAttachScript.Add(atttach);
        Transform trans = Common.FindTransformInChild(viewProp.selfTransform, "Bip01");
        if (null != trans && null != atttach)
        {
            atttach.Attach(trans);
        }
    }

    public void DetachAllTarget()
    {
        // Detaches every recorded attachment that still exists, then forgets them all.
        foreach (var item in m_lsAttachScript)
        {
            if (null != item)
            {
                item.Detach();
            }
        }
        m_lsAttachScript.Clear();
    }

    /// <summary>
    /// 只有在这些状态下才返回真
    /// </summary>
    /// <returns></returns>
    public bool CanMove()
    {
        // Movement is allowed only when the view is under control and may move, the current state
        // is tagged Move or Prepare, and the move part allows it.
        if (!viewProp.UnderControl)
        {
            return false;
        }

        if (!viewProp.CanMove)
        {
            return false;
        }

        if (currentState.tagHash != GlobalDataMgr.hashTagMove && currentState.tagHash != GlobalDataMgr.hashTagPrepare)
        {
            return false;
        }

        return viewProp.movePart.canMove;
    }

    #region 战斗大招的蓄力时间的状态

    public void StartPowerCollect()
    { 
        //重置发动是否能打断的标记位
        viewProp.SelfAnimator.ResetTrigger(GlobalDataMgr.hashTriggerPowerCollectOver);

        m_blIsInPowerCollect = true;

        m_fStartPowerCollectTime = Time.time;
        //开始读取的时候保存时间戳
        if (GlobalDataMgr.IsSelfPlayer(viewProp))
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eUnderground_Main, EnWndMsgID.EWMSG_ENTER_SKILL_PREPARE, null);
        }
    }

    public void EndPowerCollect()
    {
        // Clears the flag and tells the self player's UI that preparation has ended.
        m_blIsInPowerCollect = false;
        if (GlobalDataMgr.IsSelfPlayer(viewProp))
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eUnderground_Main, EnWndMsgID.EWMSG_END_SKILL_PREPARE, null);
        }
    }
    #endregion

    /// <summary>
    /// Empty hook for subclasses.
    /// </summary>
    public virtual void OnAngryFull(EntityViewProp attacker)
    { 
    }

    /// <summary>
    /// Empty hook for subclasses.
    /// </summary>
    public virtual void OnAngryChange(EntityViewProp attacker)
    { 
    }

    #region 速度模块
    /// <summary>
    /// Subclasses can override this to set a different base speed; Init calls it.
    /// </summary>
    public virtual void InitBaseAnimationSpeed()
    {
        baseAnimationSpeed = 1f;
    }

    public void AddAttackSpeedAdjust(float speed)
    {
        // The new product takes effect on the animator at the next SetAttackAnimatorSpeed.
        speedAdjustList.Add(speed);
        SetAttackSpeed();
    }

    public void RemoveAttackSpeedAdjust(float speed)
    {
        // Removes one factor equal to the given value; a value not in the list leaves it
        // unchanged.
        speedAdjustList.Remove(speed);
        SetAttackSpeed();
    }

    private void SetAttackSpeed()
    { 
        //读取速度影响乘积系数
        attackSpeed = 1f;
        // An empty list leaves attackSpeed at 1.
        for (int i = 0; i < speedAdjustList.Count; i++)
        {
            attackSpeed *= speedAdjustList[i];
        }
    }

    public void ResetAttackSpeed()
    {
        // Clears the factors; the animator keeps its current speed until a speed is set again.
        speedAdjustList.Clear();
        attackSpeed = 1f;
    }

    /// <summary>
    /// Applies attackSpeed for the current state only.
    /// </summary>
    public virtual void SetAttackAnimatorSpeed()
    {
        SetAnimatorPlaySpeedInThisState(attackSpeed);
    }

    public virtual void SetAnimatorPlaySpeedInThisState(float speed)
    {
        SetAnimatorPlaySpeed(speed);
        // The speed lasts until the next state change: an attackSpeed of 1.5 with a base of 1
        // plays the state at 1.5, then ResetAnimatorSpeed restores 1.
        AnimatorStateChangeDelegateNoParam += ResetAnimatorSpeed;
    }

    public virtual void SetAnimatorPlaySpeed(float speed)
    {
        if (null != viewProp.SelfAnimator)
        {
            // Every speed set here is multiplied by the base speed.
            viewProp.SelfAnimator.speed = speed * baseAnimationSpeed;
        }
    }

    public virtual void ResetAnimatorSpeed()
    {
        // Unsubscribes itself and returns the animator to the base speed.
        AnimatorStateChangeDelegateNoParam -= ResetAnimatorSpeed;
        if (null != viewProp.SelfAnimator)
        {
            viewProp.SelfAnimator.speed = baseAnimationSpeed;
        }
    }

    public float GetCurrentAnimatorSpeed()
    {
        // Returns 1 when there is no animator; effect timings divide by or scale with this value.
        if (null != viewProp.SelfAnimator)
        {
            return viewProp.SelfAnimator.speed;
        }

        return 1f;
    }
    #endregion

    /// <summary>
    /// Empty hook for subclasses.
    /// </summary>
    public virtual void StartEnterAttackState()
    { 
    }
}
