/*
 * Builds skill data from records read through ReadCsvTools. SkillInfo holds a skill's type,
 * targeting, cooldown, ranges, buffs applied on hit and on use with their probabilities, per-hit
 * values, animation state hash and sound. ReviseInfo holds one named list of float values for a
 * skill id. Most SkillInfo cells come from fixed column positions, and a few come by header name.
 * SkillInfo construction also reads DictMgr's skill-learn dictionary to find a related skill id,
 * so entries added to that dictionary afterwards are not reflected in skills already built.
 */
using System.Collections.Generic;
using EngineX.Utility;
using UnityEngine;
/// <summary>
/// 技能静态数据(技能ID)
/// </summary>
public class SkillInfo
{
    public int m_iSkillID;          //技能id
    public string m_strSkillName;   //技能名称
    public int m_iSkillType;        //技能类型
    public int m_iAttackType;       //伤害计算方式
    public int m_iTargetType;       //技能释放目标类型
    public bool m_blIsGood;         //是否是友方
    public string m_strSkillDescrip;        //技能描述
    public float m_fSkillCD;        //技能CD
    public int m_iMaxAffectTargetCount; //最大作用目标个数
    public int m_iSkillCmdType;     //技能角色执行动作类型
    public float m_fSkillCastDistance;  //技能施放距离

    public float m_fMixHitModulus;  //混合伤害系数
    public float m_fMixHitRange;    //混合攻击范围
    public int m_iMaxMixHitTarget;  //混合攻击最多目标数

    /// <summary>
    /// Parallel to m_listHitBuffProbability: index i of one pairs with index i of the other, and
    /// the constructor always appends to both together.
    /// </summary>
    public List<int> m_listHitBuff = new List<int>();        //挂击中目标身上的buff
    public List<float> m_listHitBuffProbability = new List<float>(); //几率
    public bool m_blShareProbability;   //是否共享几率
    /// <summary>
    /// Parallel to m_listUseBuffProbability in the same way.
    /// </summary>
    public List<int> m_listUseBuff = new List<int>();        //挂给使用者身上的buff
    public List<float> m_listUseBuffProbability = new List<float>(); //几率

    public int m_iEnmity;//产生怒气表达式
    public List<int> m_iAngryGenerateList = new List<int>();
    public List<float> m_lsHitModulus = new List<float>();//命中系数
    public bool m_blCanBreak;     //可否被打断
    public string m_IconName;   //技能图标

    public bool canControl;     //技能中可否控制
    public int stateHash;       //hash化的动画状态名称

    public int isInFight;   //是否在战斗中使用
    public int m_nRelationSkillID;//关联的技能id
    public int AlwaysHit;   //是否是必中技能
    public int[] m_modList = null;  //mod技能
    public string m_strSkillSound = null;   //技能音效
    public int skillModId;
    public int attackSection = 1;
    public bool resetSkillCDWhenKillTarget = false;

    /// <summary>
    /// col is the first argument of every lookup. Positions 0 to 15, 17 to 22 and 24 to 26 are
    /// fixed, and Icon, IsInFight, SkillMod, AttackSection and ClearCDOnKill are found by header
    /// name.
    /// </summary>
    public SkillInfo(ReadCsvTools data, int col)
    {
        m_iSkillID = int.Parse(data.GetDataByRowAndCol(col, 0));
        m_strSkillName = data.GetDataByRowAndCol(col, 1);
        m_iSkillType = int.Parse(data.GetDataByRowAndCol(col, 2));
        m_iAttackType = int.Parse(data.GetDataByRowAndCol(col, 3));
        m_iTargetType = int.Parse(data.GetDataByRowAndCol(col, 4));
        m_blIsGood = int.Parse(data.GetDataByRowAndCol(col, 5)) > 0;
        m_iSkillCmdType = int.Parse(data.GetDataByRowAndCol(col, 6));
        m_strSkillDescrip = data.GetDataByRowAndCol(col, 7);
        // Divided by 1000, so a cell of 2500 gives a cooldown of 2.5.
        m_fSkillCD = float.Parse(data.GetDataByRowAndCol(col, 8)) / 1000.0f;
        m_fSkillCastDistance = float.Parse(data.GetDataByRowAndCol(col, 9));
        m_iMaxAffectTargetCount = int.Parse(data.GetDataByRowAndCol(col, 10));

        m_fMixHitModulus = float.Parse(data.GetDataByRowAndCol(col, 11));
        m_fMixHitRange = float.Parse(data.GetDataByRowAndCol(col, 12));
        m_iMaxMixHitTarget = int.Parse(data.GetDataByRowAndCol(col, 13));
        m_IconName = data.GetDataByRowAndName(col, "Icon");

        string strHitBuff = data.GetDataByRowAndCol(col, 14);
        // The format is id|probability pairs joined by '#'. For example, "3001|0.5#3002|1" adds
        // buffs 3001 and 3002 with probabilities 0.5 and 1. An empty cell or "0" adds nothing.
        if (!string.IsNullOrEmpty(strHitBuff) && !strHitBuff.Equals("0"))
        {
            string[] strMul = strHitBuff.Split('#');
            foreach (string s in strMul)
            {
                string[] strDiv = s.Split('|');
                // A piece without a '|' is skipped before either list is touched, so the two lists
                // keep equal length.
                if (strDiv.Length < 2)
                {
                    continue;
                }

                m_listHitBuff.Add(int.Parse(strDiv[0]));
                m_listHitBuffProbability.Add(float.Parse(strDiv[1]));
            }
        }

        string strUseBuff = data.GetDataByRowAndCol(col, 15);
        // Uses the same pair format as the hit buffs, but pieces are not checked for a '|'. A
        // piece without one makes strDiv[1] throw IndexOutOfRangeException.
        if (!string.IsNullOrEmpty(strUseBuff) && !strUseBuff.Equals("0"))
        {
            string[] strMul = strUseBuff.Split('#');
            foreach (string s in strMul)
            {
                string[] strDiv = s.Split('|');
                m_listUseBuff.Add(int.Parse(strDiv[0]));
                m_listUseBuffProbability.Add(float.Parse(strDiv[1]));
            }
        }

        m_iEnmity = int.Parse(data.GetDataByRowAndCol(col, 17));

        string strHit = data.GetDataByRowAndCol(col, 18);
        // Every '|' piece of column 18 must be an integer and goes into m_iAngryGenerateList. An
        // empty cell throws.
        string[] strHits = strHit.Split('|');
        m_lsHitModulus = new List<float>();
        m_iAngryGenerateList = new List<int>();
        foreach (string s in strHits)
        {
            m_iAngryGenerateList.Add(int.Parse(s));
        }

        string strDamage = data.GetDataByRowAndCol(col, 19);
        // Column 19 fills m_lsHitModulus with one float per '|' piece, so "1|1.5" gives [1, 1.5].
        string[] strDamages = strDamage.Split('|');
        m_lsHitModulus = new List<float>();
        foreach (string s in strDamages)
        {
            m_lsHitModulus.Add(float.Parse(s));
        }

        m_blCanBreak = int.Parse(data.GetDataByRowAndCol(col, 20)) > 0;

        canControl = int.Parse(data.GetDataByRowAndCol(col, 21)) > 0;
        // Animator.StringToHash turns the state name in column 22 into Unity's int state id, so it
        // can be matched against hashes made by the same function.
        stateHash = Animator.StringToHash(data.GetDataByRowAndCol(col, 22));

        isInFight = int.Parse(data.GetDataByRowAndName(col, "IsInFight"));
        AlwaysHit = int.Parse(data.GetDataByRowAndCol(col, 24));

        // Starts at 0, which is kept when no relation is found.
        m_nRelationSkillID = 0;
        //赋值关联技能id
        if (DictMgr.GetInstance().mSkillLearnDic.ContainsKey(m_iSkillID))
        {
            // If the skill has its own learn entry, the first id in that entry's relation list is
            // used, and an empty list leaves 0.
            if (DictMgr.GetInstance().mSkillLearnDic[m_iSkillID].m_nRelationSkillID.Count > 0)
            {
                m_nRelationSkillID = DictMgr.GetInstance().mSkillLearnDic[m_iSkillID].m_nRelationSkillID[0];
            }
        }
        else
        {
            // Otherwise every learn entry is scanned, and the key of the first one in enumeration
            // order whose list contains this skill id is taken. For example, entry 100 listing
            // [205] gives skill 205 a relation of 100.
            foreach (KeyValuePair<int,SkillLearn> info in DictMgr.GetInstance().mSkillLearnDic)
            {
                if (info.Value.m_nRelationSkillID.Contains(m_iSkillID))
                {
                    m_nRelationSkillID = info.Key;
                    break;
                }
            }
        }

        m_strSkillSound = data.GetDataByRowAndCol(col, 25);
        // A "0" cell means no sound and is stored as null.
        if (m_strSkillSound.Equals("0"))
        {
            m_strSkillSound = null;
        }

        // The rule is inverted: a value below 1 turns sharing on, and 1 or more turns it off.
        m_blShareProbability = int.Parse(data.GetDataByRowAndCol(col, 26)) < 1;

        skillModId = int.Parse(data.GetDataByRowAndName(col, "SkillMod"));

        attackSection = int.Parse(data.GetDataByRowAndName(col, "AttackSection"));

        // Any positive value turns the flag on.
        resetSkillCDWhenKillTarget = int.Parse(data.GetDataByRowAndName(col, "ClearCDOnKill")) > 0;

    }
}

/// <summary>
/// One row for a skill id: a name, a type code read from the DataShown header, and a list of floats
/// split from the Dmg cell on '|'. An empty Dmg cell leaves the list empty instead of throwing.
/// </summary>
public struct ReviseInfo
{
    public int skillId;
    public string reviseName;   //param_{0}
    public int reviseType;
    public List<float> reviseValues;

    public ReviseInfo(ReadCsvTools data, int col)
    {
        skillId = int.Parse(data.GetDataByRowAndName(col, "ID"));
        reviseName = data.GetDataByRowAndName(col, "Name");
        reviseType = int.Parse(data.GetDataByRowAndName(col, "DataShown"));

        string reviseValue = data.GetDataByRowAndName(col, "Dmg");
        reviseValues = new List<float>();

        if (!string.IsNullOrEmpty(reviseValue))
        {
            string[] values = reviseValue.Split('|');
            foreach (string s in values)
                reviseValues.Add(float.Parse(s));
        }
    }

}
