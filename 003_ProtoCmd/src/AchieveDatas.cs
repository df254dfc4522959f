/*
 * Holds one parsed row of the achievement table, built by the constructor from a ReadCsvTools
 * reader by column name. A second class pairs a server progress message with a flag that marks its
 * first arrival.
 */
using UnityEngine;
using System;

using EngineX.Utility;

public class AchieveData
{
    public int Id;
    public string Name;
    public int Type;
    public string Icon;
    public bool canRead;
    public string Desc;
    public string Daily;
    public int rewardType;
    public int rewardValue;
    public int Activity;
    /// <summary>
    /// col is used as the row index. Each numeric column goes through int.Parse, so a blank or
    /// non-numeric cell throws and no object is made. Any nonzero CanRead value sets canRead to
    /// true.
    /// </summary>
    public AchieveData(ReadCsvTools data,int col)
    {
        Id = System.Int32.Parse(data.GetDataByRowAndName(col, "ID"));
        Name = data.GetDataByRowAndName(col, "Name");
        Type = System.Int32.Parse(data.GetDataByRowAndName(col, "Type"));
        Icon = data.GetDataByRowAndName(col, "Icon");
        rewardType = int.Parse(data.GetDataByRowAndName(col, "RewardType"));
        rewardValue = int.Parse(data.GetDataByRowAndName(col, "RewardValue"));
        int canReadValue = System.Int32.Parse(data.GetDataByRowAndName(col, "CanRead"));
        Activity = int.Parse(data.GetDataByRowAndName(col, "Activity"));
        if (canReadValue == 0)
        {
            canRead = false;
        }
        else
        {
            canRead = true;
        }
        Desc = data.GetDataByRowAndName(col, "Desc");
        Daily = data.GetDataByRowAndName(col, "Daily");
    }
}
public class AchievementData
{

    public int id;
    public ProtoCmd.DoingAchievementData data;
    /// <summary>
    /// UpdateDoingAchievementData sets this true when an id first arrives and false on each later
    /// update.
    /// </summary>
    public bool isNew = false;
}
