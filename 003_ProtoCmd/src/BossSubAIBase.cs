/*
 * Runs one configurable phase of a boss. Init copies a BossSubAIInfo record into fields and parses
 * its '#'-separated buff lists and skill strings. The owner then polls CanActive and ShouldSleep,
 * which both test the master's HP ratio or current buffs through CheckCondition, and calls Active
 * or Sleep to add or remove buffs. While fighting, CastSkillCheck walks m_lsSkillCastList one slot
 * per cast and wraps after m_nAttackRound casts. CastNormalAttack and KeepSafeDistance handle the
 * basic attack and backing off. Init must run before any other member, since they all read
 * m_clMasterAI.
 */
using UnityEngine;
using System.Collections.Generic;

public class BossSubAIBase
{
	/// <summary>
	/// Values are cast straight from integers in BossSubAIInfo, so the data must hold 1, 2, 101 or
	/// 102; any other number matches no case in CheckCondition and yields false.
	/// </summary>
	public enum SubAICondition
	{
		HealthPointRateLess = 1,//此项配置小于整数
		HealthPointRateGreater,//此项配置大于整数
		AddBuff = 101,//此项配置BUFF ID
		RemoveBuff = 102,//此项配置BUFF ID
	}
	protected BossAI m_clMasterAI;
	
	/// <summary>
	/// CastSkillCheck indexes this with m_nCurAttackIndex, which runs from 0 to m_nAttackRound
	/// minus 1, so it needs at least m_nAttackRound entries.
	/// </summary>
	public List<SkillCastProbability> m_lsSkillCastList = new List<SkillCastProbability>();
	public List<int> m_lsActiveBuff = new List<int>();
	public List<int> m_lsRemoveBuffAtSleep = new List<int>();
	public SubAICondition m_conActiveCondition;												//激活时所需检查条件	
	public float m_fActiveValue;																//激活时所需检查条件的值
	public SubAICondition m_conSleepCondition;												//休眠时所需检查条件
	public float m_fSleepValue;																//休眠时所需检查条件的值
	public float m_fEnmityScale = 1;															//生成仇恨率
	public float m_fSafeDistance = 3;															//怪物不愿意靠近玩家的安全距离
	public int m_nAttackRound = 1;																//怪物攻击轮数，例如一共10个技能，第一轮从技能表0开始，当打完第十个技能，重置二轮开始，技能表从0开始打
	public int m_nSubAIID;																		//子AI的ID
	protected int m_nCurAttackIndex = 0;													//目前所在的攻击轮数
	/// <summary>
	/// Any value of 0 or less means no skill is chosen, and CastSkillCheck picks a new one.
	/// </summary>
	protected int m_nCurSkillId = -1;															//这一轮攻击使用的技能ID
	public int m_nNormalAttack = 0;														//小怪技能，用于进入五米系统
	public int m_nEnmityIncreaseSpeed = 20;													//施法时候引导度值增加速度
	public int m_nCastSkillEnmity = 100;														//施法时候引导度值增加数值
	
	public virtual void Init( BossAI masterAi ,BossSubAIInfo aiInfo)
	{
		m_clMasterAI = masterAi;
		m_conActiveCondition = ( SubAICondition )aiInfo.m_nActiveCondition;
		m_fActiveValue = aiInfo.m_fActiveValue;
		m_conSleepCondition = ( SubAICondition )aiInfo.m_nSleepCondition;
		m_fSleepValue = aiInfo.m_fSleepValue;
		m_fEnmityScale = aiInfo.m_fEnmityScale;
		m_fSafeDistance = aiInfo.m_fSafeDistance;
		m_nAttackRound = aiInfo.m_nAttackRound;
		m_nEnmityIncreaseSpeed = aiInfo.m_fEnmityIncreaseSpeed;
		m_nNormalAttack = aiInfo.m_nNormalAttackId;
		m_nSubAIID = aiInfo.m_nAiId;
		
		// An empty string or "0" means no buffs; "1001#1002" yields [1001, 1002]. int.Parse throws
		// on a non-numeric piece, which stops Init partway.
		if(!string.IsNullOrEmpty(aiInfo.m_strActiveBuff)&&!aiInfo.m_strActiveBuff.Equals("0"))
		{
			string[] strlist =  aiInfo.m_strActiveBuff.Split('#');
			foreach(string s in strlist)
			{
				m_lsActiveBuff.Add(int.Parse(s));
			}
		}
		
		if(!string.IsNullOrEmpty(aiInfo.m_strSleepRemoveBuff)&&!aiInfo.m_strSleepRemoveBuff.Equals("0"))
		{
			string[] strlist =  aiInfo.m_strSleepRemoveBuff.Split('#');
			foreach(string s in strlist)
			{
				m_lsRemoveBuffAtSleep.Add(int.Parse(s));
			}
		}
		
		// Empty and "0" strings are skipped rather than kept as blanks, so later skills move down
		// a slot.
		foreach(string s in aiInfo.m_lsSkillList)
		{
			if(!string.IsNullOrEmpty(s)&&!s.Equals("0"))
			{
				m_lsSkillCastList.Add(new SkillCastProbability(s));
			}
		}
	}
	
	public virtual bool CanActive( )
	{
		return CheckCondition( m_conActiveCondition,m_fActiveValue);
	}
	
	public virtual void Active( )
	{
		for( int i = 0 ; i < m_lsActiveBuff.Count; i++)
		{
			m_clMasterAI.viewProp.buffManager.AddBuff(m_lsActiveBuff[i],m_clMasterAI.viewProp,0);
		}
	}
	
	public virtual bool ShouldSleep()
	{
		return CheckCondition(m_conSleepCondition,m_fSleepValue);
	}
	
	public virtual void Sleep()
	{
		for( int i = 0 ; i < m_lsRemoveBuffAtSleep.Count; i++)
		{
			m_clMasterAI.viewProp.buffManager.RemoveBuff(m_lsRemoveBuffAtSleep[i]);
		}
	}
	
	/// <summary>
	/// value is a percentage. With HP 300 of MaxHp 1000 the ratio is 0.3, so HealthPointRateLess
	/// with 30 passes (0.3 &lt;= 0.30) and HealthPointRateGreater with 30 fails. For AddBuff, value
	/// is truncated to a buff ID and matched against each non-null buff on the master. RemoveBuff
	/// falls through to false. A MaxHp of 0 gives Infinity or NaN from the float division rather
	/// than an exception.
	/// </summary>
	private bool CheckCondition(SubAICondition condition,float value)
	{
		switch(condition)
		{
			case SubAICondition.HealthPointRateLess:
				if((m_clMasterAI.viewProp.attProp.HP/(float)m_clMasterAI.viewProp.attProp.MaxHp)<= value / 100f)
					return true;
				break;
			case SubAICondition.HealthPointRateGreater:
				if((m_clMasterAI.viewProp.attProp.HP/(float)m_clMasterAI.viewProp.attProp.MaxHp)> value / 100f)
					return true;
				break;
			case SubAICondition.AddBuff:
				for( int i = 0 ; i < m_clMasterAI.viewProp.buffManager.buffList.Count; i++)
				{
					if(null!=m_clMasterAI.viewProp.buffManager.buffList[i]&&m_clMasterAI.viewProp.buffManager.buffList[i].buffId == (int)value)
					return true;
				}
				break;
			case SubAICondition.RemoveBuff:
				break;
		}
		return false;
	}
	
	public virtual void Update(){}
	/// <summary>
	/// Needs a current target. The picked skill stays in m_nCurSkillId across calls until it is
	/// cast, so an out-of-range boss keeps walking in with the same pending skill.
	/// </summary>
	public virtual void CastSkillCheck()
	{
		Vector3 dir = (m_clMasterAI.viewProp.Controller.currentTarget.selfTransform.position-m_clMasterAI.selfTransform.position).normalized;
		float fTargetDis = GlobalDataMgr.GetTwoCharacterControllerDis(m_clMasterAI.viewProp.charController,m_clMasterAI.viewProp.Controller.currentTarget.charController);
		// A pick of 0 or less is retried on the next call. A positive id with no SkillCastInfo is
		// kept and retried as is.
		if(m_nCurSkillId <= 0)
			m_nCurSkillId = m_lsSkillCastList[m_nCurAttackIndex].GetRandomSkill();
		SkillCastInfo skillInfo = m_clMasterAI.viewProp.skillPart.GetSkillInfo(m_nCurSkillId);
		if(m_nCurSkillId >0&&null!=skillInfo)
		{
			// A cast distance of 0 or less casts at any range. Otherwise, if the boss may move, it
			// heads for the point that is cast distance minus 1 from the target, on the side
			// facing the boss; a distance of 5 stops it 4 units from the target.
			if(skillInfo.m_fSkillCastDistance<=0||fTargetDis<=skillInfo.m_fSkillCastDistance)
			{
				m_clMasterAI.Attack(skillInfo.skillIndex);
				m_nCurAttackIndex++;
				m_nCurSkillId = -1;
				// With m_nAttackRound 3, slots 0, 1 and 2 are cast, then the index returns to 0
				// and the target's enmity is set to 0.
				if(m_nCurAttackIndex>= m_nAttackRound)
				{
					m_nCurAttackIndex = 0;
					m_clMasterAI.viewProp.enmityPart.UpdateEntity(m_clMasterAI.viewProp.Controller.currentTarget,EnmityPart.ChangeEntityType.Set,0);
				}
			}
			else if(m_clMasterAI.CanMoveInFight())
			{
				(m_clMasterAI.viewProp.Controller as MonsterController).MoveTo(m_clMasterAI.viewProp.Controller.currentTarget.selfTransform.position-dir*(skillInfo.m_fSkillCastDistance-(float)1.0));
			}
		}
	}
	
	/// <summary>
	/// Acts only when m_nNormalAttack is positive, present in the skill dictionary and ready. It
	/// then either attacks or approaches with the same 1-unit margin as CastSkillCheck, using
	/// normalAttackDistance. It leaves the round index and enmity alone.
	/// </summary>
	public virtual void CastNormalAttack()
	{
		Vector3 dir = (m_clMasterAI.viewProp.Controller.currentTarget.selfTransform.position-m_clMasterAI.selfTransform.position).normalized;
		float fTargetDis = GlobalDataMgr.GetTwoCharacterControllerDis(m_clMasterAI.viewProp.charController,m_clMasterAI.viewProp.Controller.currentTarget.charController);
		
		if(m_nNormalAttack >0&&DictMgr.GetInstance().SkillInfoDic.ContainsKey(m_nNormalAttack)&&m_clMasterAI.viewProp.skillPart.IsSkillReady(m_nNormalAttack))
		{
			if(fTargetDis<=m_clMasterAI.viewProp.normalAttackDistance)
				m_clMasterAI.Attack(m_clMasterAI.viewProp.skillPart.GetSkillIndex(m_nNormalAttack));
			else if(m_clMasterAI.CanMoveInFight())
			{
				(m_clMasterAI.viewProp.Controller as MonsterController).MoveTo(m_clMasterAI.viewProp.Controller.currentTarget.selfTransform.position-dir*(m_clMasterAI.viewProp.normalAttackDistance-(float)1.0));
			}
		}
	}
	
	public virtual void KeepSafeDistance()
	{
		float fTargetDis = GlobalDataMgr.GetTwoCharacterControllerDis(m_clMasterAI.viewProp.charController,m_clMasterAI.viewProp.Controller.currentTarget.charController);
		// Backs away to m_fSafeDistance only while the target is closer than it and the monster
		// may move in fight.
		if(fTargetDis < m_fSafeDistance && m_clMasterAI.CanMoveInFight())
			m_clMasterAI.EscapeFromTarget(m_clMasterAI.viewProp.Controller.currentTarget.selfTransform,m_fSafeDistance);
	}
	
}
