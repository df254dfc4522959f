/*
 * Builds one boss sub-AI configuration from a single row of a CSV table read through ReadCsvTools.
 * The row index is passed in as col, and fixed column positions are converted into typed fields.
 * Columns 0 to 12 are parsed in order, and column 12 then decides how many further columns are
 * read as skill entries. Any cell that does not parse as the expected number makes int.Parse or
 * float.Parse throw, so the whole row fails to load.
 */
using UnityEngine;
using System.Collections.Generic;
using EngineX.Utility;

public class BossSubAIInfo
{
    public int m_nAiId;
    public int m_nAiType;
    public int m_nActiveCondition;
    public float m_fActiveValue;
    public int m_nSleepCondition;
    public float m_fSleepValue;
    public string m_strActiveBuff;
    public string m_strSleepRemoveBuff;
    public int m_nNormalAttackId;
    public float m_fEnmityScale;
    public float m_fSafeDistance;
    public int m_fEnmityIncreaseSpeed;

    /// <summary>
    /// Number of skill columns that follow column 12 in the row; zero or a negative value leaves
    /// m_lsSkillList empty.
    /// </summary>
    public int m_nAttackRound;
    public List<string> m_lsSkillList = new List<string>();

    public BossSubAIInfo(ReadCsvTools data, int col)
    {
        m_nAiId = int.Parse(data.GetDataByRowAndCol(col, 0));                    //ID
        m_nAiType = int.Parse(data.GetDataByRowAndCol(col, 1));             //类型
        m_nActiveCondition = int.Parse(data.GetDataByRowAndCol(col, 2));         //唤醒条件
        m_fActiveValue = float.Parse(data.GetDataByRowAndCol(col, 3));          //唤醒条件值
        m_nSleepCondition = int.Parse(data.GetDataByRowAndCol(col, 4));          //休眠条件
        m_fSleepValue = float.Parse(data.GetDataByRowAndCol(col, 5));           //休眠条件值
        m_strActiveBuff = data.GetDataByRowAndCol(col, 6);           //唤醒状态替换buffID
        m_strSleepRemoveBuff = data.GetDataByRowAndCol(col, 7);           //休眠状态清空buffID
        m_nNormalAttackId = int.Parse(data.GetDataByRowAndCol(col, 8));          //默认攻击技能ID
        m_fEnmityScale = float.Parse(data.GetDataByRowAndCol(col, 9));           //仇恨倍率
        m_fSafeDistance = float.Parse(data.GetDataByRowAndCol(col, 10));          //追击断绝距离
        m_fEnmityIncreaseSpeed = int.Parse(data.GetDataByRowAndCol(col, 11));          //仇恨提升速度
        m_nAttackRound = int.Parse(data.GetDataByRowAndCol(col, 12));          //攻击序列轮数

        // Skill entries start at column 13, so an attack round count of 3 copies columns 13, 14
        // and 15 as raw strings, in that order.
        for (int i = 0; i < m_nAttackRound; i++)
        {
            m_lsSkillList.Add(data.GetDataByRowAndCol(col, 13 + i));
        }
    }
}
