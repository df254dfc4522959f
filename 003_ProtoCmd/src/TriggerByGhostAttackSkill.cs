/*
 * Trigger skill whose Action rolls buffs first for the owner and then for the target. It then
 * fires the equipment effect listed for the skill, runs damage checks, and reports the skill as
 * used. CanAction requires a living owner and a ready skill.
 */
using UnityEngine;


public class TriggerByGhostAttackSkill : TriggerSkill
{
	public string effectSetName = string.Empty;
	public override void Init(int skillId, EntityViewProp view, ref EntityViewProp.OneViewParamDelegate func)
	{
		base.Init(skillId, view, ref func);
	}

	public override void Action(EntityViewProp target)
	{
		SkillCastInfo skillInfo = ownerViewProp.skillPart.GetSkillInfo(skillId);
		
		float fShareProbability = 0f;
		if (skillInfo.m_blShareProbability)
		{
			fShareProbability = ownerViewProp.GetRandomValue();
		}
		
		//自适应添加自身BUFF(如自己加攻击类等)
		for (int i = 0; i < m_buffIdList.Count; i++)
		{
			if (!skillInfo.m_blShareProbability)
			{
				fShareProbability = ownerViewProp.GetRandomValue();
			}
			if (fShareProbability <= m_actionProbabilityList[i])
			{
				ownerViewProp.buffManager.AddBuff(m_buffIdList[i], ownerViewProp, skillId);
			}
		}
		
		//添加目标角色BUFF(减速或其他)
		for (int i = 0; i < m_targetBuffIdList.Count; i++)
		{
			// Target buffs follow the same roll rule as self buffs, so a shared roll is reused
			// here. The target is read only when m_targetBuffIdList has entries.
			if (!skillInfo.m_blShareProbability)
			{
				fShareProbability = ownerViewProp.GetRandomValue();
			}
			if (fShareProbability <= m_targetBuffProbabilityList[i]) 
			{
				target.buffManager.AddBuff(m_targetBuffIdList[i], ownerViewProp, skillId);
			}
		}
		
		// 生成Weapon Effect
		DoSkillEffect();
		
		ownerViewProp.skillPart.OnUseSkill(skillId);
	}
	
	public override bool CanAction()
	{
		if(ownerViewProp.attProp.IsDead())
		{
			return false;
		}
		if(!ownerViewProp.skillPart.IsSkillReady(skillId))
		{
			return false;
		}
		
		return true;
	}
	
	public void DoSkillEffect()
	{
		if(DictMgr.GetInstance().EquipskilleffectDic.ContainsKey(skillId)) 
		{
			ownerViewProp.Controller.FireEffect(DictMgr.GetInstance().EquipskilleffectDic[skillId].skillEffect);
		}
		// No anger is emptied here, unlike in TriggerByAngryChangeSkill.
		ownerViewProp.Controller.CheckDamageByID(skillId, 1);
	}
}
