/*
 * Loads one guild post's permissions as a bit mask and tests single permissions against it. The
 * constructor joins eleven 0/1 cells, in a fixed column order, into a binary string. The static
 * constants give the bit for each column, so CheckHasPower(POWER_X) reports whether that post's X
 * cell was 1.
 */
using UnityEngine;
using EngineX.Utility;
using ProtoCmd;
public class LegionPower
{
    public GuildPostionType m_posType; 
    public static int POWER_UPGRADE = System.Convert.ToInt32("10000000000", 2); //所有（升级）
    public static int POWER_EDITOR_NOTICE = System.Convert.ToInt32("01000000000", 2);//修改公告
    public static int POWER_APPOINT = System.Convert.ToInt32("00100000000",2);//任命
    public static int POWER_KICKOUT = System.Convert.ToInt32("00010000000",2);//T人
    public static int POWER_RECURIT = System.Convert.ToInt32("00001000000",2);//招募
    public static int POWER_UPGRADE_SKILL = System.Convert.ToInt32("00000100000",2);
    public static int POWER_CHANGENAME = System.Convert.ToInt32("00000010000", 2);//修改军团名字
    public static int POWER_FIGHT = System.Convert.ToInt32("00000001000", 2);
    public static int POWER_DAILY_PROMPT = System.Convert.ToInt32("00000000100", 2);
    public static int Abondon = System.Convert.ToInt32("00000000010", 2);
    public static int GoalASettingPower = System.Convert.ToInt32("00000000001", 2);
    
    public int m_iPowerMask;

    public bool CheckHasPower(int powerKey)
    {
        // Any overlap counts, so several bits OR-ed together return true when the post has at
        // least one of them.
        if ((m_iPowerMask & powerKey) > 0)
            return true;
        return false;
    }

    public LegionPower(ReadCsvTools data, int col)
    {
        m_posType = (GuildPostionType)int.Parse(data.GetDataByRowAndName(col, "ID"));
        // Column order matters: Upgrade becomes the highest bit (1024) and GoalASettingPower the
        // lowest (1), matching the constants. For example, cells 1,1,0,0,0,0,0,0,0,0,0 give
        // "11000000000", which is 1536.
        string[] index = { "Upgrade", "EditNotice", "Appoint", "KickOut", "Recruit", "UpgradeSkill", "ChangeName", "ApplyFight", "DailyPrompt", "Abondon", "GoalASettingPower"};
        string mask = string.Empty;
        foreach (string tmp in index)
        {
            mask += data.GetDataByRowAndName(col, tmp);  
        }
        m_iPowerMask = System.Convert.ToInt32(mask,2);
    }
}
