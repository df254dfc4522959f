/*
 * Parses one daily work row into a task entry: description, target value, activity points, icon,
 * type, display name, sort value, an on/off switch and two reward type/count pairs. The id comes
 * from column 0 by position, and all other fields are read by header name. m_fLastClickTime is not
 * read from the table and starts at -1.
 */
using UnityEngine;
using EngineX.Utility;

public class WitchDailyWorkTable
{
    public int id;
    public string text;
    public int targetValue;
    public int active;
    public string Icon;
    public int m_iType; // 1 日常 2 宗门
    public int[] m_lstRewardType;
    public int[] m_lstRewardCount;
    public string m_strName;
    public bool m_bOpen; // 0 means turned off
    public float m_fLastClickTime = -1.0f;
    public int m_sortNum; // the place of the task in the daily list, smallest first (column "Sort": its name is not known from the files)

    public WitchDailyWorkTable(ReadCsvTools data, int col)
    {
        id = int.Parse(data.GetDataByRowAndCol(col, 0));
        text        = data.GetDataByRowAndName(col, "Desc");
        targetValue = int.Parse(data.GetDataByRowAndName(col, "TargetValue"));
        active      = int.Parse(data.GetDataByRowAndName(col, "Activity"));
        Icon        = data.GetDataByRowAndName(col, "Icon");
        m_iType     = int.Parse(data.GetDataByRowAndName(col, "Type"));
        m_strName   = data.GetDataByRowAndName(col, "TaskName");
        m_sortNum   = int.Parse(data.GetDataByRowAndName(col, "Sort"));


        // Only the exact text "1" turns the task on; "0", a blank or any other text leaves m_bOpen
        // false.
        m_bOpen     = data.GetDataByRowAndName(col, "Switch") == "1" ? true : false;

        // Both reward arrays have exactly two slots, and slot i of the type array pairs with slot
        // i of the count array.
        m_lstRewardType = new int[2];
        m_lstRewardCount = new int[2];
        m_lstRewardType[0] = int.Parse(data.GetDataByRowAndName(col, "RewardType1"));
        m_lstRewardType[1] = int.Parse(data.GetDataByRowAndName(col, "RewardType2"));

        m_lstRewardCount[0] = int.Parse(data.GetDataByRowAndName(col, "Num1"));
        m_lstRewardCount[1] = int.Parse(data.GetDataByRowAndName(col, "Num2"));

        m_fLastClickTime = -1.0f;
    }
}
