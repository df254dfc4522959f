/*
 * Maps one row of the beginner-guide CSV table onto public fields that describe a guide step: the
 * UI and the record key and step it belongs to, how it is triggered and finished, where its arrow
 * and tip box sit, and whether the screen is locked. The constructor reads each column by name
 * once. Condition, position and tip columns are kept as raw strings for callers to interpret.
 * Numeric columns go through int.Parse or uint.Parse, so an empty or non-numeric cell throws
 * during loading.
 */
using UnityEngine;
using EngineX.Utility;
using System;


#region 数据定义


public class BeginnerGuideData
{
    #region 数据表对应字段

    public int m_ID;                // 索引
    public int m_iUI_ID;            // 对应ui id
    public uint m_uRecordKey;       // uRecord的Key
    public uint m_uRecordValue;     // 对应Key值相应步骤
    public int m_iGuideLevel;      // 对应指引等级
    public int m_iNextOpenFuncId;  // 指引完成后，解锁功能Id
    public string m_strTriggerCondition;    // 触发条件
    public int m_iTriggerType;      // 触发类型
    public int m_iTriggerValue;     // 触发方法参数
    public int m_iTriggerSpecilCall;    // 特殊触发方法调用索引
    public int m_iTriggerSpecilValue;   // 特殊触发方法支持的参数
    public string m_strOpenFunc; //特殊触发功能参数
    public string m_strFinishCondition;     // 完成条件
    public int m_iFinishType;       // 完成类型
    public int m_iFinishValue;      // 完成方法参数
    public int m_iFinishSpecilCall;     // 特殊完成方法调用索引
    public int m_iGuideArrowType;   // 引导箭头指向
    public int m_iGuideAnchorPart;  // 箭头指向的控件ID
    public string m_strGuideArrowPos;   // 箭头与控件的相对位置
    public string m_strGuideTipsPos;    // 提示框与控件的相对位置
    public string m_strGuideArrowTips;  // 箭头的提示文段
    public int m_iIfLock;               //是否锁定屏幕（不允许点击）
    public int m_iPreTriggerType;       //提示出现前提条件类型
    public string m_strPreTriggerValue; //前提条件判断参数
    public bool m_bIsPlayMoveAni; //是否播放提示控件动画

    public string m_strPlaySound;
    #endregion

    public BeginnerGuideData(ReadCsvTools data, int col)
    {
        m_ID = int.Parse(data.GetDataByRowAndName(col, "ID"));
        m_iUI_ID = int.Parse(data.GetDataByRowAndName(col, "GuidePart"));
        // GuideKey and GuideStep are read as unsigned, so a negative value in the sheet throws
        // OverflowException instead of wrapping around.
        m_uRecordKey = uint.Parse(data.GetDataByRowAndName(col, "GuideKey"));
        m_uRecordValue = uint.Parse(data.GetDataByRowAndName(col, "GuideStep"));
        m_iGuideLevel = int.Parse(data.GetDataByRowAndName(col, "GuideLevel"));
        m_iNextOpenFuncId = int.Parse(data.GetDataByRowAndName(col, "NextOpenFunctionID"));

        m_strTriggerCondition = data.GetDataByRowAndName(col, "TriggerCondition");
        m_iTriggerType = int.Parse(data.GetDataByRowAndName(col, "TriggerType"));
        m_iTriggerValue = int.Parse(data.GetDataByRowAndName(col, "TriggerValue"));
        m_iTriggerSpecilCall = int.Parse(data.GetDataByRowAndName(col, "TriggerSpecial"));
        // The full TriggerSpecialValue text is kept in m_strOpenFunc, and only its first
        // ';'-separated piece becomes m_iTriggerSpecilValue; for example "12;7" gives 12, and a
        // value with no ';' is parsed whole.
        m_strOpenFunc = data.GetDataByRowAndName(col, "TriggerSpecialValue");
        string[] strTrigers = m_strOpenFunc.Split(';');
        m_iTriggerSpecilValue = int.Parse(strTrigers[0]);
        m_strFinishCondition = data.GetDataByRowAndName(col, "FinishCondition");
        m_iFinishType = int.Parse(data.GetDataByRowAndName(col, "FinishType"));
        m_iFinishValue = int.Parse(data.GetDataByRowAndName(col, "FinishValue"));
        m_iFinishSpecilCall = int.Parse(data.GetDataByRowAndName(col, "FinishSpecial"));

        m_iGuideArrowType = int.Parse(data.GetDataByRowAndName(col, "ArrowType"));
        m_iGuideAnchorPart = int.Parse(data.GetDataByRowAndName(col, "PositionPart"));

        m_strGuideArrowPos = data.GetDataByRowAndName(col, "RelativePos");
        m_strGuideTipsPos = data.GetDataByRowAndName(col, "GuideTipsPos");
        m_strGuideArrowTips = data.GetDataByRowAndName(col, "GuideTips");
        m_iIfLock = int.Parse(data.GetDataByRowAndName(col, "IfLockUI"));
        m_iPreTriggerType = int.Parse(data.GetDataByRowAndName(col, "PreconditionType"));
        m_strPreTriggerValue = data.GetDataByRowAndName(col, "Precondition");
        // Only the exact text "1" turns the move animation on; "0", an empty cell or any other
        // text leaves it false.
        m_bIsPlayMoveAni = data.GetDataByRowAndName(col, "IsPlayMoveAni") == "1" ? true : false;
        m_strPlaySound = data.GetDataByRowAndName(col, "Sounds");
    }
}
#endregion
