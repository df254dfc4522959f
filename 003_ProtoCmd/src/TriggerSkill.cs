/*
 * Passive skill that attaches its handler to one of the owner's event delegates. When the event
 * fires, and the owner is alive and the skill is off cooldown, it rolls the skill's buffs for the
 * owner and the target. If any buff lands it starts the skill's cooldown through SkillPart. Init
 * must run after the skill has been added to the owner's SkillPart, because it reads the buff
 * lists and CD from there.
 */
using System;
using System.Collections.Generic;

public class TriggerSkill
{
    public int skillId;         // 技能ID
    public int maxActionTimes;
    public EntityViewProp ownerViewProp;   // 自己
    public List<int> m_buffIdList = new List<int>();
    public List<float> m_actionProbabilityList = new List<float>();
    public List<int> m_targetBuffIdList = new List<int>();
    public List<float> m_targetBuffProbabilityList = new List<float>();
    public List<float> actionTimeList = new List<float>();

    public virtual void Init(int skillId, EntityViewProp view, ref EntityViewProp.OneViewParamDelegate func)
    {
        this.skillId = skillId;
        this.ownerViewProp = view;
        SkillCastInfo skillInfo = ownerViewProp.skillPart.GetSkillInfo(this.skillId);

        // 一分钟时间内 技能最大施放次数
        maxActionTimes = (int)(60f / skillInfo.m_fSkillCD);

        m_buffIdList.AddRange(skillInfo.m_listUseBuff);
        m_actionProbabilityList.AddRange(skillInfo.m_listUseBuffProbability);
        m_targetBuffIdList.AddRange(skillInfo.m_listHitBuff);
        m_targetBuffProbabilityList.AddRange(skillInfo.m_listHitBuffProbability);

        // func is passed by ref, so the handler is added to the owner's own delegate field rather
        // than to a copy.
        func += TriggerSignal;
    }

    /// <summary>
    /// 信号触发
    /// </summary>
    /// <param name="target"></param>
    public virtual void TriggerSignal(EntityViewProp target)
    {
        if (CanAction())
        {
            Action(target);
        }
    }

    public virtual void Action(EntityViewProp target)
    {
        bool bre = false;
        SkillCastInfo skillInfo = ownerViewProp.skillPart.GetSkillInfo(skillId);
        float getRandomRet = 0f;
        // With a shared roll, one random value is compared against every threshold. For example, a
        // roll of 0.3 against thresholds [0.5, 0.2] applies only the first buff. Without sharing,
        // each buff gets a fresh roll.
        if(skillInfo.m_blShareProbability )
        {
            getRandomRet = ownerViewProp.GetRandomValue();
        }

        for (int i = 0; i < m_buffIdList.Count; ++i)
        {
            if (!skillInfo.m_blShareProbability)
            {
                getRandomRet = ownerViewProp.GetRandomValue();
            }
            if (getRandomRet <= m_actionProbabilityList[i])
            {
                ownerViewProp.buffManager.AddBuff(m_buffIdList[i], ownerViewProp, skillId );
                bre = true;
            }
        }

        // target is dereferenced only when the skill has target buffs.
        for (int i = 0; i < m_targetBuffIdList.Count; i++)
        {
            if (!skillInfo.m_blShareProbability)
            {
                getRandomRet = ownerViewProp.GetRandomValue();
            }
            if (getRandomRet <= m_targetBuffProbabilityList[i])
            {
                target.buffManager.AddBuff(m_targetBuffIdList[i], ownerViewProp, skillId);
                bre = true;
            }
        }

        // The cooldown starts only when at least one buff landed, so a signal where every roll
        // fails leaves the skill ready for the next one.
        if (bre)
        {
            ownerViewProp.skillPart.OnUseSkill(skillId);
        }
    }

    /// <summary>
    /// 判定是否触发技能
    /// </summary>
    public virtual bool CanAction()
    {
        // A dead owner never acts, even if its skill is ready.
        if (ownerViewProp.attProp.IsDead())
        {
            return false;
        }
        if (!ownerViewProp.skillPart.IsSkillReady(skillId))
        {
            return false;
        }
            
        return true;
    }
}
