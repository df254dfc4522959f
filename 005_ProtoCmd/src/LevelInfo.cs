/*
 * Describes one level from a record read through ReadCsvTools: names, unlock conditions, targets,
 * seven per-slot drop ids, prize ids, icon coordinates, and links to previous and next levels. The
 * constructor fills fields mostly by header name. It parses numbers with int.Parse or float.Parse
 * and splits list cells on '|', '#' or ';', so a blank or malformed numeric piece throws. Several
 * fields, such as beforeId, worldAreaId and bOpened, are not set by the constructor and keep their
 * defaults until other code writes them. CompareTo orders levels by ascending id, which lets
 * List.Sort or Array.Sort arrange them.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using EngineX.Utility;

public class LevelInfo : IComparable
{
    public int id;
    public string levelName;
    public int beforeId;
    /// <summary>
    /// Created at declaration, so the constructor only appends to it.
    /// </summary>
    public List<int> PreLevelID = new List<int>();
    public int worldAreaId;//世界关卡大区块Id
    public int curAreaLevelId;
    public int levelLimit;
    public int playMode;
    public string levelDesc;
    public string levelLoadingPicName;
    public int nextWorldAreaId;
    public int BigLevelID;
    public int ConditonLv;
    public string openFunction;
    public string openFunctionIcon;
    public int CondtionTask;                       //通关任务:填写任务id
    public int ConditonReputationType;             //通关声望类型:填写声望类型
    public int ConditonReputation;                 //通关声望数值:填写声望数值
    /// <summary>
    /// Fixed at three slots, filled from Target1, Target2 and Target3.
    /// </summary>
    public string[] Targets = new string[3];
    public string Desc;
    public string MapPic;
    public int SmallLevelType;
    public int[] DropItemFrame=new int[7];                //0:周四战装 1:周五翅膀 2:周六臣服 3:周一浪人 4:周二强化 5:日神遗物 6:邮件发放
    public int[] PrizeList;
    public string BigLevelName;
    public string[] Icon;
    public string bossIcon;
    /// <summary>
    /// Vector2 is a struct held in a field, so the constructor can assign IconCoord.x and .y
    /// directly.
    /// </summary>
    public Vector2 IconCoord = new Vector2();
    public Vector2 HidenIconCoord = new Vector2();
    public string AreaPic;
    public int Hard;
    public List<int> NextLevelID = new List<int>();
    public int LevelTaskType;
    public int PhysicalCost;

    public string[] TargetPicList = new string[3];
    public bool bOpened;
    public float m_fLifeTime;
    public int MapID;
    public int LevelLv;
    public int canQuickClearStarLv;
    public int MainID;
    public int LegionPVELevelID;//军团PVE关卡id
    public int LegionPVAILevelID;//军团人机PVE关卡Id
    public string[] LegionIcon;

    /// <summary>
    /// col is the first argument of every lookup. Only id and levelName use fixed positions (0 and
    /// 1), and everything else is found by header name.
    /// </summary>
    public LevelInfo(ReadCsvTools data, int col)
    {
        id = int.Parse(data.GetDataByRowAndCol(col, 0));
        levelName = data.GetDataByRowAndCol(col, 1);
        BigLevelID = int.Parse(data.GetDataByRowAndName(col, "BigLevelNum"));
        string preLevels = data.GetDataByRowAndName(col, "PreLevelID");
        // "1001" gives one entry and "1001|1002" gives two. An empty cell splits into one empty
        // string and int.Parse throws, so the cell must hold at least one integer.
        string[] preLevelArray = preLevels.Split('|');
        foreach (string s in preLevelArray)
        {
            PreLevelID.Add(int.Parse(s));
        }
        ConditonLv = int.Parse(data.GetDataByRowAndName(col, "OpenLevel"));
        openFunction = data.GetDataByRowAndName(col, "Openfunction");
        openFunctionIcon = data.GetDataByRowAndName(col, "Functionicon");
        CondtionTask = int.Parse(data.GetDataByRowAndName(col, "ConditionTask"));
        ConditonReputationType = int.Parse(data.GetDataByRowAndName(col, "ConditionReputationType"));
        ConditonReputation = int.Parse(data.GetDataByRowAndName(col, "ConditionReputation"));
        Targets[0] = data.GetDataByRowAndName(col, "Target1");
        Targets[1] = data.GetDataByRowAndName(col, "Target2");
        Targets[2] = data.GetDataByRowAndName(col, "Target3");
        Desc = data.GetDataByRowAndName(col, "LevelDesc");
        MapPic = data.GetDataByRowAndName(col, "MapPic");
        levelLoadingPicName = data.GetDataByRowAndName(col, "LoadingTexName");
        SmallLevelType = int.Parse(data.GetDataByRowAndName(col, "SmallLevelType"));
        // Split on '#', so "5#6#7" gives PrizeList {5, 6, 7}, and the array length always equals
        // the number of pieces.
        string[] prizeStr = data.GetDataByRowAndName(col, "LevelPrize").Split('#');
        PrizeList = new int[prizeStr.Length];
        for (int i = 0; i < prizeStr.Length; ++i)
        {
            PrizeList[i] = int.Parse(prizeStr[i]);
        }

        // Slot order follows the key in the DropItemFrame field comment, with ZsDropID at 0
        // through FwDropID at 6.
        DropItemFrame[0] = int.Parse(data.GetDataByRowAndName(col, "ZsDropID"));
        DropItemFrame[1] = int.Parse(data.GetDataByRowAndName(col, "FsDropID"));
        DropItemFrame[2] = int.Parse(data.GetDataByRowAndName(col, "CkDropID"));
        DropItemFrame[3] = int.Parse(data.GetDataByRowAndName(col, "LrDropID"));
        DropItemFrame[4] = int.Parse(data.GetDataByRowAndName(col, "QhDropID"));
        DropItemFrame[5] = int.Parse(data.GetDataByRowAndName(col, "RstDropID"));
        DropItemFrame[6] = int.Parse(data.GetDataByRowAndName(col, "FwDropID"));

        BigLevelName = data.GetDataByRowAndName(col, "BigLevelName");
        string iconStr = data.GetDataByRowAndName(col, "Icon");
        // Icon keeps the raw '|' pieces as strings, including any empty ones.
        Icon = iconStr.Split('|');
        // The cell needs at least two ';'-separated numbers. For example, "120.5;-40" gives x =
        // 120.5 and y = -40. One piece makes coord[1] throw IndexOutOfRangeException, and extra
        // pieces are ignored.
        string[] coord = data.GetDataByRowAndName(col, "IconCoord").Split(';');
        IconCoord.x = float.Parse(coord[0]);
        IconCoord.y = float.Parse(coord[1]);
        bossIcon = data.GetDataByRowAndName(col, "BossIcon");
        // Uses the same two-number format as IconCoord.
        string[] coord2 = data.GetDataByRowAndName(col, "HidenIconCoord").Split(';');
        HidenIconCoord.x = float.Parse(coord2[0]);
        HidenIconCoord.y = float.Parse(coord2[1]);
        AreaPic = data.GetDataByRowAndName(col, "AreaPic");
        Hard = int.Parse(data.GetDataByRowAndName(col, "Difficulty"));
        // LevelTaskType is read from the Ishidden header.
        LevelTaskType = int.Parse(data.GetDataByRowAndName(col, "Ishidden"));
        PhysicalCost = int.Parse(data.GetDataByRowAndName(col, "PhysicalCost"));
        string nextLevels = data.GetDataByRowAndName(col, "NextLevelID");
        // Follows the same rule as PreLevelID: every '|' piece must be an integer.
        string[] nextLevelArray = nextLevels.Split('|');
        foreach (string s in nextLevelArray)
        {
            NextLevelID.Add(int.Parse(s));
        }
        TargetPicList[0] = data.GetDataByRowAndName(col, "Targettupian1");
        TargetPicList[1] = data.GetDataByRowAndName(col, "Targettupian2");
        TargetPicList[2] = data.GetDataByRowAndName(col, "Targettupian3");
        // Stored exactly as read, with no division by 1000 as BuffInfo applies to its lifeTime.
        m_fLifeTime = float.Parse(data.GetDataByRowAndName(col, "LifeTime"));
        MapID = int.Parse(data.GetDataByRowAndName(col, "MapID"));
        LevelLv = int.Parse(data.GetDataByRowAndName(col, "LevelLv"));
        MainID = int.Parse(data.GetDataByRowAndName(col, "MainID"));
        canQuickClearStarLv = int.Parse(data.GetDataByRowAndName(col, "SweepStarNum"));

        LegionPVELevelID = int.Parse(data.GetDataByRowAndName(col, "LegionPVELevelID"));
        LegionPVAILevelID = int.Parse(data.GetDataByRowAndName(col, "LegionPVAILevelID"));
        // iconStr is reused for the LegionIcon cell and, like Icon, split on '|' with empty pieces
        // kept.
        iconStr = data.GetDataByRowAndName(col, "LegionIcon");
        LegionIcon = iconStr.Split('|');
    }

    /// <summary>
    /// Returns -1, 0 or 1 by comparing id alone, so two levels with equal ids compare as equal. A
    /// null or non-LevelInfo argument makes the as-cast yield null, and reading level2.id then
    /// throws NullReferenceException. The catch rethrows that as a plain Exception carrying only
    /// the message.
    /// </summary>
    public int CompareTo(object obj)
    {
        try
        {
            LevelInfo level2 = obj as LevelInfo;
            if (id < level2.id)
                return - 1;
            else if (id > level2.id)
                return 1;
            else
                return 0;
        }
        catch (Exception e)
        {
            throw new Exception(e.Message);
        }
    }


}
