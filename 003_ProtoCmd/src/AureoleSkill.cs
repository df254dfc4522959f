/*
 * Applies a skill's aura buff. Init takes the first buff listed for the skill and applies it to
 * the caster itself. OnPlayerEnter adds that buff to any entity, with the caster as its source.
 */
using UnityEngine;

public class AureoleSkill
{
	public int skillId;
	
	public int buffId;
	
	public EntityViewProp viewProp;
	
	public void Init(int skillId,EntityViewProp viewProp)
	{
		this.skillId = skillId;
		this.viewProp = viewProp;
		SkillCastInfo skillInfo = viewProp.skillPart.GetSkillInfo(skillId);
		if (skillInfo.m_listUseBuff.Count<=0)
		{
			Debug.LogError("技能缺少BUFF信息="+skillId);
			return;
		}
		buffId = skillInfo.m_listUseBuff[0]; //对应的光环buff

		OnPlayerEnter(viewProp);
	}
	
	public void OnTeamerChange()
	{
	}
	
	public void OnPlayerEnter(EntityViewProp other)
	{
		other.buffManager.AddBuff(buffId,viewProp,skillId);
	}
}
