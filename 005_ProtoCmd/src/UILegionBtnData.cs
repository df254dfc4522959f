/*
 * Reads one legion panel button row: window id, position type and order, icon and label text.
 */
using UnityEngine;
using EngineX.Utility;

//军团总界面功能按钮csv数据
public class UILegionBtnData
{
    public EnWndID m_wndID;     //要打开的界面ID
    public int m_iPosType;      //按钮的类型
    public int m_iPosOrder;     //按钮位置顺序
    public string m_strIconName;//icon
    public string m_strName;    //按钮名字
    public UILegionBtnData(ReadCsvTools data, int nRow)
    {
        // The int-to-enum cast does not check that the value is a defined EnWndID member.
        m_wndID = (EnWndID)int.Parse(data.GetDataByRowAndName(nRow, "ID"));
        m_iPosType = int.Parse(data.GetDataByRowAndName(nRow, "IconPosType"));
        m_iPosOrder = int.Parse(data.GetDataByRowAndName(nRow, "IconPosOrder"));
        m_strIconName = data.GetDataByRowAndName(nRow, "IconName");
        m_strName = data.GetDataByRowAndName(nRow, "TextName");
    }
}
