/*
 * Base AI component for entity views. It holds the combo state that subclasses read, and its
 * FixedUpdate handles grounding, drag, the shadow, fall limits and manual gravity through the
 * view's move part. viewProp has to be set, normally by Init, before FixedUpdate or
 * OnAnimatorStateChange runs, since both dereference it. The other virtual hooks are empty
 * defaults for subclasses.
 */
using UnityEngine;

public class BaseAIPart : MonoBehaviour {
	
	[HideInInspector]
	public Rigidbody selfRigidbody;
	[HideInInspector]
	public Transform selfTransform;
	
	public EntityViewProp viewProp;
	
	public bool grounded;
	
	protected bool lastGrounded;
	
	public float groundDrag = 6.5f;
	
	public float airDrag;
	
	/// <summary>
	/// Switched off in Init for monsters that can't move. Those stay grounded and skip all
	/// grounding and gravity work in FixedUpdate.
	/// </summary>
	public bool m_blNeedCheckGrounded = true;
	
	/// <summary>
	/// Refreshed on every grounded physics step and used as the reference height while airborne.
	/// </summary>
	public Vector3 m_vec3LastGroundedPoint = Vector3.zero;
	
	//角色是否在战斗状态
	public bool isFighting;
	
	//判断玩家是否连续使用普攻的上一个技能ID
	public int m_iLastSkillID;
	//已经休息了多少秒
	public float m_fRestTime;
	//判断跳连击的有效时间
	public float m_fResetLastSkillIDTime = 1.5f;
	
	
	
	/// <summary>
	/// The ray starts 0.1 above the pivot and runs 0.3 down, so ground up to 0.2 below the pivot
	/// counts.
	/// </summary>
	public static float groundedOffsetRay = 0.1f;
	public static float groundedDistance = 0.3f;
	
	public virtual void Init(EntityViewProp view)
	{
		viewProp = view;
		if(viewProp.livingType==LivingType.Monster)
		{
			if((viewProp.attProp as MonsterProp).monsterData.m_blCantMove)
			{
				m_blNeedCheckGrounded = false;
				grounded = true;
			}
		}
	}
	
	public virtual void Awake()
	{
		selfRigidbody = rigidbody;
		selfTransform = transform;
	}
	
	// Use this for initialization
	public virtual void Start() {
	
	}
	
	// Update is called once per frame
	public virtual void Update() {
	
	}
	
	//FixedUpdate is called in related to Unity, not related to frame rate
	public virtual void FixedUpdate()
	{
		// In beat-fly, jump-up or beat-up-to-air, an upward speed of 0.1 or less fires
		// reach-ceiling.
		if(viewProp.Controller.currentState.nameHash==GlobalDataMgr.hashBeatFly
			||viewProp.Controller.currentState.nameHash==GlobalDataMgr.hashJumpUp
			||viewProp.Controller.currentState.nameHash==GlobalDataMgr.hashBeatUpToAir)
		{
			if(viewProp.movePart.SelfVelocity.y<=0.1f)
			{
				viewProp.SelfAnimator.SetTrigger(GlobalDataMgr.hashTriggerReachCeiling);	
			}
		}
		if(m_blNeedCheckGrounded)
		{
			lastGrounded = grounded;
			CheckIfOnGround();
			if(viewProp.SelfAnimator)
			{
			    viewProp.SelfAnimator.SetBool(GlobalDataMgr.hashBoolGrounded, grounded);
			}
			// Drag and shadow switch only when the grounded state flips, not on every step.
			if(lastGrounded != grounded)
			{
				if(grounded)
				{
					viewProp.movePart.Drag = groundDrag;
					if(null != viewProp.Controller.characterShadow)
						viewProp.Controller.characterShadow.SetActive(true);
				}
				else
				{
					viewProp.movePart.Drag = airDrag;
					
					if(null != viewProp.Controller.characterShadow)
						viewProp.Controller.characterShadow.SetActive(false);
				}
			}
			if(grounded)
			{
				if(null != selfRigidbody)
				{
					// Beat-back on the ground uses 1.5 times the ground drag, which is 9.75 with
					// the default 6.5.
					if(viewProp.Controller.currentState.nameHash==GlobalDataMgr.hashBeatBack)
					{
						viewProp.movePart.Drag = groundDrag*1.5f;
					}
					else
					{
						viewProp.movePart.Drag = groundDrag;
					}
				}
				m_vec3LastGroundedPoint = selfTransform.position;
			}
			if(!grounded)
			{
				// Limits relative to the last grounded point: at 10 or more above, upward speed is
				// cut. At 5 or more below while still falling, velocity is zeroed and the entity
				// snaps back to that point.
				float fOffset = selfTransform.position.y-m_vec3LastGroundedPoint.y;
				if(fOffset>=10)
				{
					if(viewProp.movePart.SelfVelocity.y>0)
					{
						Vector3 v = viewProp.movePart.SelfVelocity;
						v.y = 0;
						viewProp.movePart.SelfVelocity = v;
					}
				}
				else if(fOffset<=-5)
				{
					if(viewProp.movePart.SelfVelocity.y<0)
					{
						viewProp.movePart.SelfVelocity = Vector3.zero;
						viewProp.selfTransform.position = m_vec3LastGroundedPoint;
					}
				}
				if(viewProp.Controller.IsFloating())
				{
					if(viewProp.Controller.currentState.tagHash==GlobalDataMgr.hashTagPrepare
					   ||viewProp.Controller.currentState.tagHash==GlobalDataMgr.hashTagMove)
					{
						viewProp.Controller.EndFloating();
					}
				}
			}
		
			if(!grounded)
			{
				// Gravity is added by hand each step until the downward speed reaches -20. The
				// factor is GravityAdjustRate on the rigidbody path and 1 + GravityAdjustRate
				// otherwise.
				if( viewProp.movePart.UseGravity)
				{
					if(viewProp.movePart.SelfVelocity.y>-20)
					{
						if(GlobalRuntimeDataMgr.GetInstance().UseRigidbody)
						{
							viewProp.movePart.SelfVelocity += Physics.gravity*Time.deltaTime*GlobalRuntimeDataMgr.GetInstance().GravityAdjustRate;
						}
						else
						{
							viewProp.movePart.SelfVelocity += Physics.gravity*Time.deltaTime*(1+GlobalRuntimeDataMgr.GetInstance().GravityAdjustRate);
						}
					}
				}
				else
				{
					// Without gravity, entering move or prepare while airborne ends floating.
					if(viewProp.Controller.currentState.tagHash==GlobalDataMgr.hashTagPrepare
					   ||viewProp.Controller.currentState.tagHash==GlobalDataMgr.hashTagMove)
					{
						viewProp.Controller.EndFloating();
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Checks with a ray first and falls back to a sphere, ignoring triggers and the entity's own
	/// collider. For a 0.5-radius controller the sphere sits 0.35 up with radius 0.48.
	/// </summary>
	void CheckIfOnGround()
	{
		grounded = false;
		Vector3 start = selfTransform.position+Vector3.up*groundedOffsetRay;
		RaycastHit[] hits = Physics.RaycastAll(start, Vector3.up*-1,groundedDistance, (int)(viewProp.Controller.groundLayers));
		for(int i=0;i<hits.Length;i++)
		{
			RaycastHit hit = hits[i];
			if(!hit.collider.isTrigger&&hit.collider!=collider)
			{
				grounded = true;
				break;
			}
		}
		if(!grounded)
		{
			 Collider[] cols = Physics.OverlapSphere(selfTransform.position+Vector3.up*(viewProp.charController.radius-0.15f),viewProp.charController.radius-0.02f,(int)(viewProp.Controller.groundLayers));
			for(int i=0;i<cols.Length;i++)
			{
				Collider col = cols[i];
				if(!col.isTrigger&&col!=collider)
				{
					grounded = true;
					break;
				}
			}
		}
	}
	
	public virtual void UpdateEnmity(EntityViewProp targetView, EnmityPart.ChangeEntityType type, int value)
	{
		
	}
	
	//敌人进入视野区域
	public virtual void EnemyEnterViewArea(EntityViewProp view)
	{
		
	}
	
	//敌人离开视野区域
	public virtual void EnemyExitViewArea(EntityViewProp view)
	{
		
	}
	
	public virtual bool CanAttack()
	{
		return true;
	}
	
	/// <summary>
	/// Stores the combo step in both the field and the animator and restarts the rest timer that
	/// expires the combo.
	/// </summary>
	public virtual void SetLastSkillID(int id)
	{
		m_iLastSkillID = id;
		viewProp.SelfAnimator.SetInteger(GlobalDataMgr.hashIntLastSkillID,id); 
		m_fRestTime = 0;
	}
	
	public void ResetLastSkillID()
	{
		m_iLastSkillID = 0;
		viewProp.SelfAnimator.SetInteger(GlobalDataMgr.hashIntLastSkillID,0); 
	}
	
	/// <summary>
	/// Does nothing for really-dead entities or when there is no animator. Normal attack and flash
	/// attack pick a target. Hurt ignores player-monster collision while airborne and restores it
	/// for a living grounded entity, and dead activates dead mode.
	/// </summary>
	public virtual void OnAnimatorStateChange()
	{
		if(viewProp.Controller.isRealyDead)
		{
			return;
		}
		
		if(!viewProp.SelfAnimator)
		{
			return;
		}
		if(viewProp.Controller.currentState.tagHash == GlobalDataMgr.hashTagNormalAttack)
		{
			viewProp.Controller.SetTarget();
		}
		else if(viewProp.Controller.currentState.tagHash == GlobalDataMgr.hashTagMove
				||viewProp.Controller.currentState.tagHash == GlobalDataMgr.hashTagPrepare)//进入移动动画
		{
		}
		else if(viewProp.Controller.currentState.nameHash == GlobalDataMgr.hashFlashAttack)
		{
			//First hit
			viewProp.Controller.SetTarget();
		}
		else if(viewProp.Controller.currentState.tagHash == GlobalDataMgr.hashTagAirAttack)
		{
		}
		else if(viewProp.Controller.currentState.tagHash == GlobalDataMgr.hashTagSkill)
		{
		}
		else if(viewProp.Controller.currentState.tagHash == GlobalDataMgr.hashTagHurt)
		{
			if(!grounded)
			{
				viewProp.Controller.IgnoreCollisionPlayerAndMonster(true);
			}
			else
			{
				if(!viewProp.attProp.IsDead())
				{
					viewProp.Controller.IgnoreCollisionPlayerAndMonster(false);
				}
			}
		}
		else if(viewProp.Controller.currentState.tagHash == GlobalDataMgr.hashTagDead)
		{
			viewProp.Controller.ActiveDeadMode();
		}
	}
	
}
