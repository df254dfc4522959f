/*
 * Builds an interactive effect entry from one CSV row: an ID, a type and a path string, plus up to
 * three sub-effects collected in a list. The three Effect slots are read the same way. Each is
 * added only when its EffectN cell is not exactly "0", so the list holds between zero and three
 * items.
 */
using UnityEngine;
using System.Collections.Generic;
using EngineX.Utility;
using System;

#region CSV Data Define

/// <summary>
/// Holds one sub-effect slot's path, delay, damage value and hit-buff text, filled field by field
/// from the matching numbered columns.
/// </summary>
public class Effect
{
    public string path;
    public float delay;
    public float Hurt;
    public string HitBuff;
}

public class Interactive
{
    /*
     *									InteractiveParam.csv
     * Column0   | ID           | 互动表现ID
     * Column1   | Type         | 光效类型(特效，光效，投射物，光效作用于投射物)
     * Column2   | Path         | 光效路径
     * Column3   | Effect1      | 子光效，如果有被击落预制体，此处填写被击落预制体
     * Column4   | Delay1       | 子光效需要等待多少时间播放*
     * Column5   | Hurt1        | 子光效对应的伤害*
     * Column6   | AfterHitBuff1| 子光效对应的击中Buff，若不填表示不存在击中buff*
     * Column7   | Effect2      | 子光效，如果有被击落预制体，此处填写被击落预制体
     * Column8   | Delay2       | 子光效需要等待多少时间播放*
     * Column9   | Hurt2        | 子光效对应的伤害*
     * Column10  | AfterHitBuff2| 子光效对应的击中Buff，若不填表示不存在击中buff*
     * Column11  | Effect3      | 子光效，如果有被击落预制体，此处填写被击落预制体
     * Column12  | Delay3       | 子光效需要等待多少时间播放*
     * Column13  | Hurt3        | 子光效对应的伤害
     * Column14  | AfterHitBuff3| 子光效对应的击中Buff，若不填表示不存在击中buff*
     */
    public int m_id;
    public string type;
    public string Path;
    //所带特效
    public List<Effect> EffectList = new List<Effect>();

    public Interactive(ReadCsvTools data,int col)
    {
        m_id = int.Parse(data.GetDataByRowAndName (col,"ID"));
        type = data.GetDataByRowAndName(col, "Type");
        Path = data.GetDataByRowAndName(col, "Path");

        // Any text other than "0", including an empty cell, counts as a present slot, and its
        // Delay and Hurt cells must then parse as floats.
        if (data.GetDataByRowAndName(col, "Effect1") != "0")
        {
            Effect tmp = new Effect();
            tmp.path = data.GetDataByRowAndName(col, "Effect1");
            tmp.delay = float.Parse(data.GetDataByRowAndName(col, "Delay1"));
            tmp.Hurt = float.Parse(data.GetDataByRowAndName(col, "Hurt1"));
            tmp.HitBuff = data.GetDataByRowAndName(col, "AfterHitBuff1");
            EffectList.Add(tmp);
        }
        if (data.GetDataByRowAndName(col, "Effect2") != "0")
        {
            Effect tmp = new Effect();
            tmp.path = data.GetDataByRowAndName(col, "Effect2");
            tmp.delay = float.Parse(data.GetDataByRowAndName(col, "Delay2"));
            tmp.Hurt = float.Parse(data.GetDataByRowAndName(col, "Hurt2"));
            tmp.HitBuff = data.GetDataByRowAndName(col, "AfterHitBuff2");
            EffectList.Add(tmp);
        }
        if (data.GetDataByRowAndName(col, "Effect3") != "0")
        {
            Effect tmp = new Effect();
            tmp.path = data.GetDataByRowAndName(col, "Effect3");
            tmp.delay = float.Parse(data.GetDataByRowAndName(col, "Delay3"));
            tmp.Hurt = float.Parse(data.GetDataByRowAndName(col, "Hurt3"));
            tmp.HitBuff = data.GetDataByRowAndName(col, "AfterHitBuff3");
            EffectList.Add(tmp);
        }
    }
}
#endregion
