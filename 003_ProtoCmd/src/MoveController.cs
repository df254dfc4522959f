/*
 * Moves one character toward currTargetPoint in one of two modes chosen by
 * GlobalRuntimeDataMgr.UseRigidbody: rigidbody velocity and MovePosition, or a selfVelocity field
 * that Update integrates and applies through the CharacterController. Start caches the rigidbody
 * and transform and picks the speed for fight or main-city scenes, and FixedUpdate does nothing
 * until Init has supplied the owning EntityViewProp. While the animator is in a move-tagged state,
 * FixedUpdate steers toward the target and calls pathPart.ReachWayPoint on arrival. OnAnimatorMove
 * applies root motion in attack, skill, stop and jump states. During rush skills, this character's
 * velocity or root-motion step is copied to the characters the rush affects.
 */
using UnityEngine;

public class MoveController : MonoBehaviour
{
    #region 基础战斗属性
    /// <summary>
    /// Overwritten in Start with moveSpeedInUnderground or moveSpeedInMainCity.
    /// </summary>
    public float moveSpeed;

    private EntityViewProp viewProp;
    private Rigidbody selfRigidbody;
    private Transform selfTransform;

    /// <summary>
    /// StopMove calls this once with this GameObject, then clears it.
    /// </summary>
    public CallbackFunc m_moveOverCallback = null;

    #endregion
    #region 属性
    public float drag;
    public float moveSpeedInMainCity = 7.0f;
    public float moveSpeedInUnderground = 7.0f;
    /// <summary>
    /// UseGravity and Drag copy the value onto the rigidbody when one is cached; before Start only
    /// the field changes, and Start does not copy it over later.
    /// </summary>
    public bool UseGravity
    {
        get { return useGravity; }
        set
        {
            useGravity = value;
            if (null != selfRigidbody)
            {
                selfRigidbody.useGravity = value;
            }
        }
    }
    public float Drag
    {
        get { return drag; }
        set
        {
            drag = value;
            if (null != selfRigidbody)
            {
                selfRigidbody.drag = value;
            }
        }
    }
    // 是否可以移动
    public bool canMove = true;
    // 移动速度调整控制
    public float moveSpeedAdjust = 1.0f;
    // 角色离某个目标位置，距离小于该变量，认为到达目标位置
    public float reachTargetDis = 0.5f;
    private Vector3 targetPointDir;
    // 角色当前目标位置
    public Vector3 currTargetPoint = Vector3.zero;
    //自身速度
    public Vector3 selfVelocity = Vector3.zero;
    /// <summary>
    /// Each access checks UseRigidbody, so the same code reads and writes either the rigidbody
    /// velocity or the selfVelocity field; rigidbody mode needs a rigidbody on this object.
    /// </summary>
    public Vector3 SelfVelocity
    {
        get
        {
            if (GlobalRuntimeDataMgr.GetInstance().UseRigidbody)
            {
                return selfRigidbody.velocity;
            }
            return selfVelocity;
        }
        set
        {
            if (GlobalRuntimeDataMgr.GetInstance().UseRigidbody)
            {
                selfRigidbody.velocity = value;
            }
            else
            {
                selfVelocity = value;
            }
        }
    }
    // 打坐玩家的id(为-1则没有打坐)
    [HideInInspector]
    public int m_iSitdownId = -1;
    #endregion
    /// <summary>
    /// 脚本初始化
    /// </summary>
    /// <param name="owner"></param>
    public void Init(EntityViewProp owner)
    {
        // Immovable monsters (m_blCantMove) disable this component, which stops Update and
        // FixedUpdate from running for them.
        viewProp = owner;

        //固定怪物不能移动
        if (viewProp.livingType == LivingType.Monster && (viewProp.attProp as MonsterProp).monsterData.m_blCantMove)
        {
            this.enabled = false;
            return;
        }

        // When actions are network-synced and the entity is not the local player, the arrival
        // tolerance tightens from 0.5 to 0.1, so the character has to get closer to each synced
        // point before it counts as arrived.
        if (CombatSyncNetWork.GetInstance().IfSyncAction() && !GlobalDataMgr.IsSelfPlayer(viewProp))
        {
            reachTargetDis = 0.1f;
        }
    }

    #region 变量
    private Vector3 deltaPos = Vector3.zero;
    public bool useGravity = true;
    /// <summary>
    /// MoveTo turns the character only when the target lies more than this distance off its forward
    /// line.
    /// </summary>
    public float deltaAngle = 0.1f;
    //是否有遮挡敌人的碰撞取层
    private int colliderLayer = 1 << LayerMask.NameToLayer("Wall") | 1 << LayerMask.NameToLayer("Default") | 1 << LayerMask.NameToLayer("Build");
    private Vector3 bodyCenter = Vector3.zero;
    private float bodyHeight;
    private float bodyRadius;
    #endregion
    void Start()
    {
        selfRigidbody = this.rigidbody;
        selfTransform = this.transform;
        // Fight scenes use the underground speed; any other scene uses the main-city speed.
        if (GlobalRuntimeDataMgr.GetInstance().IsInFightScene())
        {
            moveSpeed = moveSpeedInUnderground;
        }
        else
        {
            moveSpeed = moveSpeedInMainCity;
        }
    }

    void Update()
    {

        // Self-integration runs only while speed exceeds 0.1 (squared 0.01). Drag removes drag ×
        // speed × dt each frame, capped at the full speed: with drag 2, speed 5 and dt 0.02, speed
        // drops by 0.2 to 4.8.
        if (!GlobalRuntimeDataMgr.GetInstance().UseRigidbody && selfVelocity.sqrMagnitude > 0.01f)
        {
            if (drag > 0f)
            {
                SelfVelocity -= SelfVelocity.normalized * Mathf.Min(drag * SelfVelocity.magnitude * Time.deltaTime, SelfVelocity.magnitude);
            }

            // CheckMoveDirection may knock the velocity back, so the step is recomputed after it.
            CheckMoveDirection();
            deltaPos = selfVelocity * Time.deltaTime;

            MovePosition(deltaPos);
        }
    }

    void FixedUpdate()
    {
        // No steering until Init has run and the animator exists.
        if (null == viewProp || null == viewProp.SelfAnimator)
        {
            return;
        }
        // 如果处于移动状态
        if (viewProp.Controller.currentState.tagHash == GlobalDataMgr.hashTagMove && !viewProp.SelfAnimator.IsInTransition(0))
        {
            // Distance is measured on the XZ plane only, so a height difference does not stop
            // arrival.
            Vector3 selfPoint = new Vector3(selfTransform.position.x, 0, selfTransform.position.z);
            Vector3 targetPoint = new Vector3(currTargetPoint.x, 0, currTargetPoint.z);
            float dis = Vector3.Distance(selfPoint, targetPoint);
            if (dis < reachTargetDis) //如果已经到达目标位置
            {
                // On arrival pathPart decides what happens next, such as advancing to another
                // waypoint.
                viewProp.pathPart.ReachWayPoint();
            }
            else if (canMove)
            {
                viewProp.SelfAnimator.SetFloat(GlobalDataMgr.hashFloatSpeed, moveSpeed * moveSpeedAdjust);

                // Only yaw changes, because the look point keeps the character's own height.
                selfTransform.LookAt(new Vector3(currTargetPoint.x, selfTransform.position.y, currTargetPoint.z));
                targetPointDir = (currTargetPoint - selfTransform.position).normalized;
                //限制飞机或者怪物在移动时应为y方向速度大于x,z方向合速度，怪物无法移动到天空
                float angle = Mathf.Atan(targetPointDir.y / Mathf.Sqrt(targetPointDir.x * targetPointDir.x + targetPointDir.z * targetPointDir.z)) * Mathf.Rad2Deg;
                // angle is the direction's elevation above horizontal. For direction (0.5, 0.8, 0)
                // it is atan(1.6), about 58°, which is above 45, so horizontal motion is dropped,
                // only vertical velocity is kept and the rush handling below is skipped for this
                // step.
                if (angle > 45)
                {
                    viewProp.movePart.SelfVelocity = viewProp.movePart.SelfVelocity.y * Vector3.up;
                    return;
                }
                //限制向上移动
                if (targetPointDir.y > 0f)
                {
                    // Upward parts are flattened and renormalised, so a climb under 45° moves
                    // horizontally at full speed; downward parts are kept.
                    targetPointDir.y = 0f;
                    targetPointDir = targetPointDir.normalized;
                }
                //赋值速度
                viewProp.movePart.SelfVelocity = targetPointDir * moveSpeed * moveSpeedAdjust + viewProp.movePart.SelfVelocity.y * Vector3.up;
            }
        }
        //如果是冲锋类技能，会修改冲锋发出的技能影响到的角色速度，使他们待在固定位置
        if (viewProp.Controller.isCrash)
        {
            // Every rush-affected character except an immovable monster receives this character's
            // current velocity, which carries it along with the rush.
            foreach (BaseCharacterController c in viewProp.Controller.rushAffectController)
            {
                if (c.viewProp.livingType == LivingType.Monster && (c.viewProp.attProp as MonsterProp).monsterData.m_blCantMove)
                {
                }
                else
                {
                    Debug.Log("viewProp.movePart.SelfVelocity=" + viewProp.movePart.SelfVelocity);
                    c.viewProp.movePart.SelfVelocity = SelfVelocity;
                }
            }
        }
    }

    /// <summary>
    /// 角色移动到目标点
    /// </summary>
    /// <param name="targetPoint"></param>
    public void MoveTo(Vector3 targetPoint)
    {
        // Does nothing before Start has cached the transform. The character turns only when the
        // point dis1 ahead along forward lies more than deltaAngle from the target: a target 10
        // units to the side gives dis2 ≈ 14.1 and a turn, while a target straight ahead gives 0
        // and no turn.
        if (null == selfTransform)
        {
            return;
        }
        currTargetPoint = targetPoint;
        Vector3 pos = targetPoint;
        pos.y = selfTransform.position.y;
        float dis1 = Vector3.Distance(pos, selfTransform.position);
        float dis2 = Vector3.Distance(pos, selfTransform.position + selfTransform.forward * dis1);
        if (dis2 > deltaAngle)
        {
            selfTransform.LookAt(new Vector3(currTargetPoint.x, selfTransform.position.y, currTargetPoint.z));
        }

    }

    public void MovePosition(Vector3 deltaPos)
    {

        // Rigidbody mode moves relative to the rigidbody's own position; the other mode moves
        // through the CharacterController only while the object is active.
        if (GlobalRuntimeDataMgr.GetInstance().UseRigidbody)
        {
            selfRigidbody.MovePosition(selfRigidbody.position + deltaPos);
        }
        else if (viewProp.selfGameObject.activeSelf)
        {
            viewProp.charController.Move(deltaPos);
        }
    }
    public void StopMove()
    {
        // Velocity is zeroed only on the ground, so an airborne character keeps moving.
        if (viewProp.aiPart.grounded)
        {
            SelfVelocity = Vector3.zero;
        }
        if (null != selfTransform)
        {
            // Resetting the target to the current position makes FixedUpdate's distance check read
            // as arrived.
            currTargetPoint = selfTransform.position;
        }
        if (m_moveOverCallback != null)
        {
            //传回移动完毕的对象
            m_moveOverCallback(this.gameObject);
            //检测完毕，清空
            m_moveOverCallback = null;
        }
    }
    #region
    private Vector3 deltaPsition;
    /// <summary>
    /// Implementing OnAnimatorMove takes root motion over from the animator, so root motion moves
    /// the character only in the states handled below.
    /// </summary>
    public void OnAnimatorMove()
    {
        if (null == selfTransform || null == viewProp)
        {
            return;
        }
        if (canMove)
        {
            // In attack, air attack, skill, trans and QTE states, the animator's position step is
            // adjusted by AdjustDeltaMoveDir against the ground layers, starting one unit above
            // the feet, and is applied together with the root rotation; rush-affected characters
            // get the same position step.
            if ((viewProp.Controller.currentState.tagHash == GlobalDataMgr.hashTagNormalAttack
            || viewProp.Controller.currentState.tagHash == GlobalDataMgr.hashTagAirAttack
            || viewProp.Controller.currentState.tagHash == GlobalDataMgr.hashTagSkill
            || viewProp.Controller.currentState.tagHash == GlobalDataMgr.hashTagTrans
            || viewProp.Controller.currentState.tagHash == GlobalDataMgr.hashTagQTE))
            {
                deltaPsition = Vector3.zero;
                deltaPsition = viewProp.SelfAnimator.deltaPosition;
                deltaPsition = GlobalDataMgr.AdjustDeltaMoveDir(selfTransform.position + Vector3.up, this.collider, deltaPsition, viewProp.Controller.groundLayers);
                MovePosition(deltaPsition);
                selfTransform.rotation = selfTransform.rotation * viewProp.SelfAnimator.deltaRotation;

                //如果是冲锋类技能，会修改冲锋发出的技能影响到的角色速度，使他们待在固定位置
                if (viewProp.Controller.isCrash)
                {
                    foreach (BaseCharacterController c in viewProp.Controller.rushAffectController)
                    {
                        if (c.viewProp.livingType == LivingType.Monster && (c.viewProp.attProp as MonsterProp).monsterData.m_blCantMove)
                        {
                        }
                        else
                        {
                            c.viewProp.movePart.MovePosition(deltaPsition);
                        }
                    }
                }
            }
            else if (viewProp.Controller.currentState.nameHash == GlobalDataMgr.hashBeatUpToAir)
            {
                //僵直状态飞起来的过程中不需要约束方向
            }
            else if (viewProp.Controller.currentState.nameHash == GlobalDataMgr.hashMoveToStop)
            {
                // The move-to-stop state applies the adjusted position step but not the rotation.
                deltaPsition = Vector3.zero;
                deltaPsition = viewProp.SelfAnimator.deltaPosition;
                deltaPsition = GlobalDataMgr.AdjustDeltaMoveDir(selfTransform.position + Vector3.up, this.collider, deltaPsition, viewProp.Controller.groundLayers);
                MovePosition(deltaPsition);
            }
            //跳跃状态移动 按正常的处理,确保跳上去的高度在设置的范围内
            else if (viewProp.Controller.currentState.tagHash == GlobalDataMgr.hashTagJumpUp && canMove)
            {
                // Jump-up applies the raw animator step without adjustment; every state not listed
                // here gets no root motion.
                deltaPsition = Vector3.zero;
                deltaPsition = viewProp.SelfAnimator.deltaPosition;
                MovePosition(deltaPsition);
            }
        }
    }
    #endregion
    //检测移动碰撞，先简单处理
    //在此游戏里，只处理角色和障碍物，建筑物和非主角玩家之间的碰撞
    private void CheckMoveDirection()
    {
        //检测是否有障碍
        deltaPos = selfVelocity * Time.deltaTime;
        // Only horizontal motion is tested for obstacles.
        deltaPos.y=0;//Y方向移动情况另外处理
        // The ray starts at the CharacterController's centre offset from the transform position.
        bodyCenter = selfTransform.position + viewProp.charController.center;
        bodyHeight = viewProp.charController.height;
        bodyRadius = viewProp.charController.radius;
        // The ray length is the frame's step plus the body radius; speed 7 with dt 0.02 and radius
        // 0.5 gives 0.14 + 0.5 = 0.64.
        RaycastHit[] hits = Physics.RaycastAll(bodyCenter, deltaPos.normalized, deltaPos.magnitude + bodyRadius, colliderLayer);
        foreach (RaycastHit hit in hits)
        {
            // Triggers are ignored. The first solid hit reverses horizontal velocity to a tenth of
            // its size and keeps y, turning (5, -1, 0) into (-0.5, -1, 0).
            if (true == hit.collider.isTrigger)
                continue;
            Vector3 forceDir = -0.1f * SelfVelocity;
            forceDir.y = SelfVelocity.y;
            SelfVelocity = forceDir;
            return;
        }
        return;
    }
}
