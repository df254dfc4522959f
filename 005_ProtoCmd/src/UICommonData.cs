/*
 * Parses one row of the UI configuration table into a record for a UI frame. The record covers IDs
 * and the parent, display flags, names and description, sub-frame and character-info lists, unlock
 * level and type, icon placement and resource path, linked activities with their windows, and a
 * help box position. Several columns hold ';'-separated integer lists that become arrays. In
 * InfoShow, HelpBoxPos and ActivityUIID, a value of 0 marks absent data.
 */
using ProtoCmd;
using UnityEngine;
using EngineX.Utility;


public class UICommonData
{
    // 基本数据
    public int m_iID;				// UI ID
    public int m_iParentID;		    // 父节点ID
    public int m_iUIFrameType;		// UIFrame类型
    public int m_iNeedShowInMainCityUI;// 主界面需要显示入口类型
    public bool m_bNeedShowInFunctionOpen;// 功能开启界面需要显示?
    public string m_strUIFrameFuncName;		// UIFrame功能名称，用来显示或者Log等
    public string m_strUIFrameTitleName;    // UIFrame标题名称，UI上需要显示的名称

    public int m_iTipsPart;                 //tips(attr)展示页对应的sub - attrType
    public int[] m_lstSubFunctions;	        //对应功能窗口的子界面FrameID(窗口由界面组成)

    public int[] m_lstCharacInfo;	        // 这个功能开启需要显示的角色信息

    // 打开UI相关操作
    public int m_iCommonShareFrameID;      // 打开CommonShareFrame时需要传入的UI frame.用来在复用UI上显示不同的tips
    public int m_iOpenLevel;			    // 功能开启等级
    public int m_iOpenType;				    // 功能开启类型
    public int m_iUnlockStep;               //解锁新手引导步骤
    public string m_strFunctionDesc;		// 功能描述
    public int m_iIconPosType;			    // 图标所在的位置类型
    public int m_iIconPosOrder;             // 图标位置类型中的排列顺序
    public string m_strIconName;			// 图标名
    public string m_strResourcePath;		// 打开UI的资源路径
    public int m_iMainUIIconId;             // 功能图标在主城界面显示的属性（1.亮 2.亮+按钮特效）
    public int[] m_lstActIds;               // 操作类活动id,手动执行
    /// <summary>
    /// Runs parallel to m_lstActIds: entry i is the window for activity i, or EnWndID.eGameUI_None
    /// when the sheet gave 0.
    /// </summary>
    public EnWndID[] m_lstActWndId;         // 操作类活动需要打开的窗口
    /// <summary>
    /// Stays at the Vector3 default unless HelpBoxPos holds something other than "0".
    /// </summary>
    public Vector3 tipsPos;

    public UICommonData(ReadCsvTools data, int col)
    {
        // UI信息设置
        // id
        m_iID = int.Parse(data.GetDataByRowAndName(col, "ID"));
        // 活动id，活动窗口
        string strActIds = data.GetDataByRowAndName(col, "ActivityID");
        // ActivityID and ActivityUIID are split together, and both arrays are sized by
        // ActivityID's piece count, so ActivityUIID must have at least that many pieces. For
        // example "101;102" with "5;0" gives IDs [101, 102] and windows [(EnWndID)5,
        // eGameUI_None].
        string strActWinIds = data.GetDataByRowAndName(col, "ActivityUIID");
        string[] strActIdArray = strActIds.Split(';');
        string[] strActWindIdArray = strActWinIds.Split(';');
        m_lstActIds = new int[strActIdArray.Length];
        m_lstActWndId = new EnWndID[strActIdArray.Length];
        for (int i = 0; i < strActIdArray.Length; i++)
        {
            m_lstActIds[i] = int.Parse(strActIdArray[i]);
            int iTmp = int.Parse(strActWindIdArray[i]);
            if (iTmp != 0)
            {
                m_lstActWndId[i] = (EnWndID)iTmp;
            }
            else
            {
                m_lstActWndId[i] = EnWndID.eGameUI_None;
            }
        }
        // 设置公用UI索引
        m_iCommonShareFrameID = int.Parse(data.GetDataByRowAndName(col, "ShareFrameID"));

        // 设置父UI节点ID
        m_iParentID = int.Parse(data.GetDataByRowAndName(col, "Parent_ID"));

        // 设置功能开启界面类型
        m_iUIFrameType = int.Parse(data.GetDataByRowAndName(col, "NeedUIFrame"));

        // 设置主界面需要显示功能图标入口类型
        m_iNeedShowInMainCityUI = int.Parse(data.GetDataByRowAndName(col, "NeedShowInMainCityUI"));

        // 是否需要显示功能开启
        m_bNeedShowInFunctionOpen = data.GetDataByRowAndName(col, "NeedShowInFunctionOpen") == "1" ? true : false;

        // 设置UI功能名称
        m_strUIFrameFuncName = data.GetDataByRowAndName(col, "UIFrameFuncName");

        // UI标题名称
        m_strUIFrameTitleName = data.GetDataByRowAndName(col, "UIFrameTitleName");

        m_strFunctionDesc = data.GetDataByRowAndName(col, "FuncDescript");

        // 设置Tips属性等级,是否可以通过tips打开
        m_iTipsPart = int.Parse(data.GetDataByRowAndName(col, "TipsID"));

        // 功能子界面
        string[] subFunctions = data.GetDataByRowAndName(col, "ChildFunctions").Split(new char[] { ';' });
        // ChildFunctions must hold at least one integer; "12;13" gives [12, 13].
        m_lstSubFunctions = new int[subFunctions.Length];
        for (int i = 0; i < m_lstSubFunctions.Length; i++)
        {
            m_lstSubFunctions[i] = int.Parse(subFunctions[i]);
        }

        // 角色信息
        string strInfoShow = data.GetDataByRowAndName(col, "InfoShow");
        // When InfoShow is "0", the array is never created and m_lstCharacInfo stays null, so
        // readers have to check for null; otherwise "1;4" gives [1, 4].
        if (strInfoShow != "0")
        {
            string[] strArryInfos = strInfoShow.Split(';');
            m_lstCharacInfo = new int[strArryInfos.Length];
            for (int i = 0; i < m_lstCharacInfo.Length; i++)
            {
                m_lstCharacInfo[i] = int.Parse(strArryInfos[i]);
            }
        }

        m_iUnlockStep = int.Parse(data.GetDataByRowAndName(col, "UnlockGuideStep"));

        // 设置UI图标功能开启等级
        m_iOpenLevel = int.Parse(data.GetDataByRowAndName(col, "OpenLevel"));

        // 设置UI图标功能开启类型
        m_iOpenType = int.Parse(data.GetDataByRowAndName(col, "OpenType"));

        m_iIconPosType = int.Parse(data.GetDataByRowAndName(col, "IconPosType"));

        m_iIconPosOrder = int.Parse(data.GetDataByRowAndName(col, "IconPosOrder"));

        // 设置UI图标名称
        m_strIconName = data.GetDataByRowAndName(col, "IconName");

        m_strResourcePath = data.GetDataByRowAndName(col, "ResourcesPath");

        m_iMainUIIconId = int.Parse(data.GetDataByRowAndName(col, "MainUIIcon"));

        string strPos = data.GetDataByRowAndName(col, "HelpBoxPos");
        // Any value other than "0" is read as "x;y": "120;-40" gives (120, -40, -100), with z
        // fixed at -100 and only the first two pieces used.
        if (!strPos.Equals("0"))
        {
            string[] tmp = strPos.Split(';');
            tipsPos = new Vector3(int.Parse(tmp[0]), int.Parse(tmp[1]), -100);
        }
    }
}
