/*
 * Trigger skill fired directly through FireWeaponSkill, since its trigger signal handler does
 * nothing. When the owner is alive and the skill is ready, Action rolls self buffs and fires the
 * equipment effect listed for the skill. It then empties anger unless the server syncs HP, runs
 * damage checks, and reports the skill as used.
 */
using UnityEngine;


public class TriggerByAngryChangeSkill : TriggerSkill
{
	public string effectSetName = string.Empty;
	public override void Init(int skillId, EntityViewProp view, ref EntityViewProp.OneViewParamDelegate func)
	{
		base.Init(skillId, view, ref func);
	}
	
	public override void TriggerSignal(EntityViewProp target)
	{
		
	}
	
	public void FireWeaponSkill(EntityViewProp target)
	{
		if(CanAction())
		{
			Action(target);
		}
	}
	
	public override void Action(EntityViewProp target)
	{
		SkillCastInfo skillInfo = ownerViewProp.skillPart.GetSkillInfo(skillId);

		// With shared probability, one roll serves every buff; otherwise each buff rolls anew. A
		// shared roll of 0.3 against chances of 0.5 and 0.2 adds only the first buff.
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
		
		if(!CombatSyncNetWork.GetInstance().IfSyncServerHP())
		{
			ownerViewProp.attProp.EmptyAngry();
		}
		
		ownerViewProp.Controller.CheckDamageByID(skillId,1);
	}
}
