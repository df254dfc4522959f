/*
 * Boss sub-AI that, when a valid target exists and NeedCheckForAttack allows, casts a skill once
 * enmity reaches m_nCastSkillEnmity and otherwise makes a normal attack.
 */
using UnityEngine;

public class BossNormalAttackAI : BossSubAIBase
{
    public override void Update()
    {
        base.Update();
        if (m_clMasterAI.HaveValidTarget())
        {
            if ((m_clMasterAI.viewProp.aiPart as BaseMonsterAI).NeedCheckForAttack())
            {
                if (m_clMasterAI.viewProp.enmityPart.GetEnmityValue(m_clMasterAI.viewProp.Controller.currentTarget) >= m_nCastSkillEnmity)
                {
                    CastSkillCheck(); 
                }
                else
                {
                    CastNormalAttack();  
                }
            }
        }
    }
}
