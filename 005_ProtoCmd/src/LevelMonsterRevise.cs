/*
 * Reads one monster adjustment row into a struct holding the monster ID, a binding value, a
 * condition, a ghost type and a float from the Index column.
 */
using UnityEngine;
using EngineX.Utility;
using System;



#region 数据定义

public struct LevelMonsterRevise
{
    // 为 GhostData 怪物固定贴图专用
    public int m_nMonsterId;
    public bool m_blBindGhost;
    public int m_nCondition;
    public int m_nGhostLevel;
    public float m_fQTEPower;
    public int m_iProbability;


    public LevelMonsterRevise(ReadCsvTools data, int col)
    {
        m_nMonsterId = int.Parse(data.GetDataByRowAndName(col, "MonsterID"));

        // Binding is kept as m_iProbability and also sets m_blBindGhost, which is true only when
        // Binding is above zero: 30 gives true, while 0 or a negative value gives false.
        m_iProbability = int.Parse(data.GetDataByRowAndName(col, "Binding"));
        m_blBindGhost = m_iProbability > 0;
        m_nCondition = int.Parse(data.GetDataByRowAndName(col, "Conditions"));
        m_nGhostLevel = int.Parse(data.GetDataByRowAndName(col, "GhostType"));

        m_fQTEPower = float.Parse(data.GetDataByRowAndName(col, "Index"));
    }
}

#endregion
