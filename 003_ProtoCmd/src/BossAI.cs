/*
 * Adds switchable sub-AIs for bosses on top of BaseMonsterAI. Start reads the monster or mercenary
 * data, builds a base sub-AI and a list of optional ones from bossSubAiDic, and picks each class
 * from m_nAiType. Each Update, outside peaceful fields and while alive, the target is refreshed
 * from the enmity part. CheckSubAi may then hand control to another sub-AI, and the active one
 * runs only while the boss is under control. SkillCastProbability parses a weighted skill table
 * and draws skills from it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Engine;

public class BossAI : BaseMonsterAI
{
    private BossSubAIBase m_aiCurActiveAi;
    private BossSubAIBase m_aiBaseAi;
    private List<BossSubAIBase> m_lsSubAiList = new List<BossSubAIBase>();

    public override void Start()
    {
        base.Start();

        BossSubAIBase bossAi = null;
        BossSubAIInfo subAiInfo = null;
        List<int> subAiList = null;

        if (viewProp.livingType == LivingType.Monster)
        {
            MonsterData md = (viewProp.attProp as MonsterProp).monsterData;
            //BOSS AI
            subAiInfo = DictMgr.GetInstance().bossSubAiDic[md.m_nBaseAI];
            subAiList = md.m_lsSubAi;
        }
        else if (viewProp.livingType == LivingType.Mercenary)
        {
            MercenaryCsvData merData = (viewProp.attProp as MercenaryProp).MercenaryData;
            //BOSS AI
            subAiInfo = DictMgr.GetInstance().bossSubAiDic[merData.m_nBaseAI];
            subAiList = merData.m_lsSubAi;
        }


        switch (subAiInfo.m_nAiType)
        {
            case 1:
                bossAi = new BossNormalAttackAI();
                break;
            case 2:
                bossAi = new BossCastSkillAI();
                break;
            case 3:
                bossAi = new BossActiveBuffAI();
                break;
            default:
                // An unknown base type logs and returns before any sub-AI is built.
                // m_aiCurActiveAi stays null, so Update never runs a sub-AI.
                Debug.LogError("Boss 子AI类型错误=" + subAiInfo.m_nAiId);
                return;
        }

        // Both fields start on the base sub-AI, which CheckSubAi falls back to.
        m_aiCurActiveAi = m_aiBaseAi = bossAi;
        bossAi.Init(this, subAiInfo);

        foreach (int id in subAiList)
        {
            // Ids missing from bossSubAiDic are skipped without a log, and unknown types are
            // logged and skipped. The list keeps the order of m_lsSubAi, which sets priority.
            if (DictMgr.GetInstance().bossSubAiDic.ContainsKey(id))
            {
                subAiInfo = DictMgr.GetInstance().bossSubAiDic[id];
                bossAi = null;
                switch (subAiInfo.m_nAiType)
                {
                    case 1:
                        bossAi = new BossNormalAttackAI();
                        break;
                    case 2:
                        bossAi = new BossCastSkillAI();
                        break;
                    case 3:
                        bossAi = new BossActiveBuffAI();
                        break;
                    default:
                        Debug.LogError("Boss 子AI类型错误=" + id);
                        continue;
                }
                m_lsSubAiList.Add(bossAi);
                bossAi.Init(this, subAiInfo);
            }
        }
    }

    public override void Update()
    {
        if (GlobalRuntimeDataMgr.GetInstance().IsInPeacefulField())
        {
            return;
        }

        base.Update();

        if (viewProp.attProp.IsDead())
        {
            return;
        }

        // The controller's target is replaced every frame by whatever GetTargetView returns.
        viewProp.Controller.currentTarget = viewProp.enmityPart.GetTargetView();
        CheckSubAi();

        if (viewProp.UnderControl && m_aiCurActiveAi != null)
        {
            m_aiCurActiveAi.Update();
        }
    }

    public override void FixedUpdate()
    {
        base.FixedUpdate();
    }

    public void CheckSubAi()
    {
        //遍历所有子AI
        foreach (BossSubAIBase ai in m_lsSubAiList)
        {
            // The first sub-AI in list order that is inactive, can activate and should not sleep
            // takes over at once, and the previous one is put to sleep. Otherwise a non-base AI
            // that should sleep hands back to the base AI, which is never tested for sleep.
            if (ai != m_aiCurActiveAi && ai.CanActive() && !ai.ShouldSleep())
            {
                m_aiCurActiveAi.Sleep();
                ai.Active();
                m_aiCurActiveAi = ai;
                return;
            }
        }

        if (m_aiCurActiveAi != m_aiBaseAi && m_aiCurActiveAi.ShouldSleep())
        {
            m_aiCurActiveAi.Sleep();
            m_aiBaseAi.Active();
            m_aiCurActiveAi = m_aiBaseAi;
        }
    }

    public bool IsBaseAI()
    {
        return m_aiCurActiveAi == m_aiBaseAi;
    }
}

public class SkillCastProbability
{
    public List<int> m_lsSkills = new List<int>();
    public List<float> m_lsProbability = new List<float>();

    public SkillCastProbability(string param)
    {
        // Entries are separated by '#', each written as 'skillId|weight'. Weights accumulate, so
        // "101|30#102|70" gives bounds 30 and 100.
        string[] strs = param.Split('#');
        float total = 0;
        foreach (string config in strs)
        {
            string[] str = config.Split('|');
            m_lsSkills.Add(int.Parse(str[0]));
            total += float.Parse(str[1]);
            m_lsProbability.Add(total);
        }
    }

    public int GetRandomSkill()
    {
        // Returns the first skill whose cumulative bound covers a roll from 0 to 100. If the
        // weights sum to less than 100, a higher roll returns -1.
        float randVal = UnityEngine.Random.Range(0f, 100f);
        for (int i = 0; i < m_lsProbability.Count; i++)
        {
            if (randVal <= m_lsProbability[i])
            {
                return m_lsSkills[i];
            }
        }
        return - 1;
    }
}
