/*
 * Drives a companion sprite that trails an anchor point attached to its master and casts its first
 * listed skill when that skill is ready. InitFightSprite must run first, because Update does
 * nothing until m_bInit is set. Each frame Update eases the sprite toward the anchor and, while no
 * attack is pending, checks whether to attack. FireSkill sets isAttacking and fires the attack
 * trigger. SetSkillID spends the skill, counts special uses and calls EndAttack to clear the flag.
 * The master's respawn resets the use count, and the sprite destroys itself once the master's
 * transform is gone.
 */
using UnityEngine;

public class FightSpriteController : BaseCharacterController {
	/// <summary>
	/// Local offset of the anchor child inside the master's space, so it is scaled and rotated with
	/// the master.
	/// </summary>
	private Vector3 m_vecOffset = new Vector3(0.5f, 2.6f, -0.6f);
	public EntityViewProp masterView;
	public Transform TargetObj;
	Transform anchorTransform;
	
	bool m_bInit;
	float followSpeed = 7.0f;
	float lastAttackTime;
	public float attackLag = 1.0f;
	/// <summary>
	/// Cap on SpriteSkillSpecial uses, counted in skillTimes, which ResetSkill zeroes on master
	/// respawn.
	/// </summary>
	int maxSkillTimes;
	int skillTimes;
	float healthRate;
	float distance;
	GameObject spriteModel;
	public bool isAttacking;
	
	public override void Start ()
	{
		base.Start();
		maxSkillTimes = GlobalValueMgr.GetInt("SKILL_TIME");
		// Converts an integer percent to a fraction: a value of 30 gives 0.3, and CheckAttack
		// compares that against the master's HP rate.
		healthRate = GlobalValueMgr.GetInt("SKILL_CODITION") / 100.0f;
	}
	
	public void InitFightSprite(EntityViewProp selfView, EntityViewProp masterView)
	{
		base.Init(selfView);
		this.masterView = masterView;
		this.TargetObj = masterView.selfTransform;
		m_bInit = true;
		this.selfTransform = transform;
		// The anchor is parented to the master, so it moves and turns with the master while the
		// sprite only chases it.
		GameObject goTemp = NGUITools.AddChild(TargetObj.gameObject);
		goTemp.transform.localPosition = m_vecOffset;
		anchorTransform = goTemp.transform;
		// Snaps the sprite onto the anchor so the first frame's lerp does not start from the spawn
		// point.
		selfTransform.position = anchorTransform.position;
		masterView.delegateOnRespawn += ResetSkill;
	}
	public override void Awake ()
	{
		base.Awake();
	}
	
	public override void OnEnable ()
	{
		base.OnEnable ();
	}
	// Update is called once per frame
	public override void Update () {
		if(m_bInit)
		{
			if(TargetObj)
			{
				FollowTarget();
				if(!isAttacking)
				{
					CheckAttack();
				}
			}
			else
			{
				DestoryThisGameObject();
			}
		}
		
	}
	
	void FollowTarget()
	{
		distance = Vector3.Distance(selfTransform.position, anchorTransform.position);
		// With t = deltaTime × 7 at 60 fps, t ≈ 0.117, so the sprite closes about 12% of the
		// remaining gap each frame.
		selfTransform.position = Vector3.Lerp(selfTransform.position, anchorTransform.position, Time.deltaTime * followSpeed);
		selfTransform.LookAt(anchorTransform.position);
		// Mathf.LerpAngle clamps t to 0..1. At a distance of 1 or more the sprite keeps the yaw
		// from LookAt, and near 0 it takes the anchor's yaw. Pitch and roll are zeroed.
		selfTransform.eulerAngles = new Vector3( 0, Mathf.LerpAngle(anchorTransform.eulerAngles.y, selfTransform.eulerAngles.y, distance), 0);
	}
	
	void CreateSpriteModel()
	{
		// Builds the model at most once, and only when the fight prop carries sprite data.
		if (null != viewProp && null == spriteModel)
		{
			FightProp fightProp = viewProp.attProp as FightProp;
			if (fightProp != null && fightProp.m_SpriteData != null)
			{
				spriteModel = SpriteDataMgr.GetInstance().CreateFightSpriteForPlayer(selfTransform, (int)fightProp.m_SpriteData.baseid, (int)fightProp.m_SpriteData.quality);
				// FireSkill later fires its attack trigger on this Animator.
				viewProp.SelfAnimator = spriteModel.GetComponent<Animator>();
			}
		}
	}
	
	void CheckAttack()
	{
		// Only the first skill in the list is considered, so the list must be non-empty.
		int skillId = viewProp.skillPart.skillIdList[0];
		if(DictMgr.GetInstance().SkillInfoDic.ContainsKey(skillId))
		{
			if(viewProp.skillPart.IsSkillReady(skillId))
			{
				SkillInfo skillInfo = DictMgr.GetInstance().SkillInfoDic[skillId];
				// Type 12 skills fire only while uses remain, the master is alive and the master's
				// HP rate is at or below healthRate. Any other type fires as soon as it is ready.
				if(skillInfo.m_iSkillType == 12)
				{
					if(skillTimes < maxSkillTimes && !masterView.attProp.IsDead() && masterView.attProp.GetHpRate()<= healthRate)
					{
						FireSkill();
					}
					
				}
				else
				{
					FireSkill();
				}
				
			}
		}	
	}
	void FireSkill()
	{
		// The sprite's target is its own master. It turns horizontally toward the master, keeping
		// its own height.
		currentTarget = masterView;
		if (null != currentTarget)
		{
			selfTransform.LookAt(new Vector3(currentTarget.selfTransform.position.x, selfTransform.position.y, currentTarget.selfTransform.position.z));
			if(null != viewProp.SelfAnimator)
			{
				viewProp.SelfAnimator.SetTrigger(GlobalDataMgr.hashTriggerAttack);
			}
			// Keeps Update from calling CheckAttack again until EndAttack clears this flag.
			isAttacking = true;
		}
	}
	public override void SetSkillID(int skillIndex)
	{
		currSkillId = viewProp.skillPart.skillIdList[skillIndex];
		SkillCastInfo skillCastInfo = viewProp.skillPart.GetSkillInfo(currSkillId);
		viewProp.skillPart.OnUseSkill(currSkillId);
		base.SetSkillID(skillIndex);
		// Only special sprite skills count toward maxSkillTimes.
		if(skillCastInfo.skillType == SkillCastInfo.SKILL_TYPE.SpriteSkillSpecial)
		{
			skillTimes++;
		}
		if (CombatSyncNetWork.GetInstance().IfSyncServerHP())
        {
            // With server HP sync, the master is reported as both sides of the fight event.
            DamageCalculator.sendSyncFightEventToServer(masterView, masterView, currSkillId, 0, 1);
        }
		string sound = skillCastInfo.m_strSkillSound;
		if (!string.IsNullOrEmpty(sound))
		{
			PlaySound(sound);
		}
		// Ends the attack at once, which stamps lastAttackTime and allows the next CheckAttack.
		EndAttack();
	}
	public void EndAttack()
	{
		lastAttackTime = Time.time;
		isAttacking = false;
		// Removing a handler that was never added is a no-op for C# delegates.
		AnimatorStateChangeDelegateNoParam -= EndAttack;
	}
	
	public void DoSkillEffect()
    {
		
		if (DictMgr.GetInstance().SkillInfoDic.ContainsKey(currSkillId))
        {
			// The buff is applied locally only when the server does not own HP, and it goes from
			// the master to the master.
			if(!CombatSyncNetWork.GetInstance().IfSyncServerHP())
			{
				DamageCalculator.CalculateSkillBuff(viewProp.myMasterView, viewProp.myMasterView, currSkillId);	
			}
        }
	}	
	
	public void DestoryThisGameObject()
	{
		GameObject.Destroy(gameObject);
	}
	void ResetSkill()
	{
		skillTimes = 0;
		viewProp.skillPart.ResetAllSkill();
	}
}
