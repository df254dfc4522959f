/*
 * Runs a player feedback window that sends a message to the GM: on start it fills in the player's
 * name and zone, three check boxes pick the problem type, and the send button checks the input and
 * submits it. onClickSetType keeps list_TypeInfo holding the chosen type string. getCheckBoxState
 * turns that list into the ProblemType field that the send request reads. Sending checks type,
 * text and name in that order and shows a tip on the first failure. After a send the button is
 * disabled for 2.4 seconds.
 */
using System;
using System.Collections;
using UnityEngine;
using EngineUtility;
using DataCenter.ItemTipById;
using ProtoCmd;
using ProtoCmd.MemberGM;
using ProtoType.cdTimeType;


public class GmSettingUI : WndBase
{
    private uint untGameZoneId;
    private string strGameZone;
    private string strName;
    private string strText;
    private string strRoleName;
    /// <summary>
    /// Problem type last resolved by getCheckBoxState; it keeps its previous value when no type is
    /// selected.
    /// </summary>
    private ProblemType type;
    private bool bIsBug;
    private bool bIsAdvice;
    private bool bIsOther;

    /// <summary>
    /// Indices into labels; the inspector order of that array must match these values.
    /// </summary>
    private enum LabelKind
    {
        Name = 0,
        Text = 1,
        ZoneName = 2,
    }

    /// <summary>
    /// Indices into uiGameObjs, the clickable areas of the three type boxes; Start uses the raw
    /// indices 0 to 2 in the same order.
    /// </summary>
    private enum UIGameObjKind
    {
        BugBox = 0,
        AdviceBox = 1,
        OtherBox = 2,
    }

    /// <summary>
    /// Indices into uiCheckBoxes, in the same bug, advice, other order as the other two kinds.
    /// </summary>
    private enum UICheckBoxKind
    {
        IfBug = 0,
        IfAdvice = 1,
        IfOther = 2,
    }

    public GameObject buttonSend;
    public GameObject buttonExit;

    public UILabel[] labels;
    public UICheckbox[] uiCheckBoxes;
    public GameObject[] uiGameObjs;

    /// <summary>
    /// Holds the type strings "BugType", "AdviceType" or "OtherType" for the current choice; an
    /// empty list means no type is chosen.
    /// </summary>
    private ArrayList list_TypeInfo = new ArrayList();

    void Start()
    {
        // Fills the name and zone labels before any click can be handled.
        getSelfNameAndZoneId();

        UIEventListener.Get(uiGameObjs[0]).onClick += onClickSetType;
        UIEventListener.Get(uiGameObjs[1]).onClick += onClickSetType;
        UIEventListener.Get(uiGameObjs[2]).onClick += onClickSetType;
        UIEventListener.Get(buttonSend).onClick += onClickSendMsgToGM;
        UIEventListener.Get(buttonExit).onClick += onClickExitUIWindow;

    }

    /// <summary>
    /// 更新选择类型
    /// </summary>
    private void onClickSetType(GameObject go)
    {
        bIsBug = uiCheckBoxes[0].isChecked;
        bIsAdvice = uiCheckBoxes[1].isChecked;
        bIsOther = uiCheckBoxes[2].isChecked;

        // With a prior choice, the old type is dropped and whichever other box is ticked becomes
        // the new choice, unticking the rest. For example, if Bug was chosen and Advice is now
        // ticked, Bug and Other are unticked and the list becomes [AdviceType]. If the old box was
        // unticked and nothing else is ticked, the list ends empty.
        if (list_TypeInfo.Count > 0)
        {
            if (list_TypeInfo.Contains("BugType"))
            {
                list_TypeInfo.Clear();
                if (bIsAdvice)
                {
                    uiCheckBoxes[(int)UICheckBoxKind.IfBug].isChecked = false;
                    uiCheckBoxes[(int)UICheckBoxKind.IfOther].isChecked = false;
                    list_TypeInfo.Add("AdviceType");

                }
                if (bIsOther)
                {
                    uiCheckBoxes[(int)UICheckBoxKind.IfAdvice].isChecked = false;
                    uiCheckBoxes[(int)UICheckBoxKind.IfBug].isChecked = false;
                    list_TypeInfo.Add("OtherType");
                }

                // Updates type from the rebuilt list; the return keeps the later Contains checks
                // from firing on the entry just added.
                getCheckBoxState();
                return;
            }

            if (list_TypeInfo.Contains("AdviceType"))
            {
                list_TypeInfo.Clear();
                if (bIsBug)
                {
                    uiCheckBoxes[(int)UICheckBoxKind.IfAdvice].isChecked = false;
                    uiCheckBoxes[(int)UICheckBoxKind.IfOther].isChecked = false;
                    list_TypeInfo.Add("BugType");
                }
                if (bIsOther )
                {
                    uiCheckBoxes[(int)UICheckBoxKind.IfAdvice].isChecked = false;
                    uiCheckBoxes[(int)UICheckBoxKind.IfBug].isChecked = false;
                    list_TypeInfo.Add("OtherType");
                }
                getCheckBoxState();
                return;
            }

            if (list_TypeInfo.Contains("OtherType"))
            {
                list_TypeInfo.Clear();
                if (bIsBug)
                {              
                    uiCheckBoxes[(int)UICheckBoxKind.IfAdvice].isChecked = false;
                    uiCheckBoxes[(int)UICheckBoxKind.IfOther].isChecked = false;                   
                    list_TypeInfo.Add("BugType");
                }
                if (bIsAdvice )
                {
                    uiCheckBoxes[(int)UICheckBoxKind.IfBug].isChecked = false;
                    uiCheckBoxes[(int)UICheckBoxKind.IfOther].isChecked = false;
                    list_TypeInfo.Add("AdviceType");
                }

                getCheckBoxState();
                return;
            }


        }
        else
        {
            // With no prior choice, each ticked box is added to the list.
            if (bIsBug)
            {             
                list_TypeInfo.Add("BugType");
            }
            if (bIsAdvice)
            {            
                list_TypeInfo.Add("AdviceType");
            }
            if (bIsOther)
            {            
                list_TypeInfo.Add("OtherType");
            }

            getCheckBoxState();
        }
    }

    /// <summary>
    ///  发送信息到GM
    /// </summary>
    private void onClickSendMsgToGM(GameObject go)
    {
        // Reads the label texts at send time, so edits made since the window opened are used.
        strName = labels[(int)LabelKind.Name].text;
        strText = labels[(int)LabelKind.Text].text;
     
        getCheckBoxState();
        // A type must be chosen, then the text must be real input, then the name must equal
        // strRoleName; each failure shows its own tip and stops.
        if (!getCheckBoxState())
        {
            TipsMessageMgr.GetInstance().DisplayTipsById(955);
            return;
        }
        if (!checkSetInput())
        {
            TipsMessageMgr.GetInstance().DisplayTipsById(954);
            return;
        }
        if (strName != strRoleName)
        {
            TipsMessageMgr.GetInstance().DisplayTipsById(956);
            return;
        }

        // Sends zone id, name, text and the resolved type; the success tip is shown right after
        // the request call, without waiting for a reply.
        FieldSceneNetwork.GetInstance().RequestSendMsgToGm(untGameZoneId, strName, strText, type);
        TipsMessageMgr.GetInstance().DisplayTipsById(953);

        // Invoke finds resetButtonSendState by its name string, so renaming that method would
        // leave the button disabled.
        go.GetComponent<UIImageButton>().isEnabled = false;
        Invoke("resetButtonSendState", 2.4f);
    }

    /// <summary>
    /// 关闭窗口
    /// </summary>
    private void onClickExitUIWindow(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
        UIManager.GetInstance().HideWndUI(EnWndID.eSetting_CustomerSer, false);
        UIManager.GetInstance().ShowWndUI(EnWndID.eMainCity_Main, true, false, false);
    }

    /// <summary>
    /// 自动获取位置ID和姓名
    /// </summary>
    private void getSelfNameAndZoneId()
    {
        FightProp prop = PlayerManager.Instance.GetPlayerProp(PlayerManager.Instance.m_uintMainActorId);

        // Fills the name only when the label is empty, and strRoleName is set only on that path.
        if (labels[(int)LabelKind.Name].text == string.Empty)
        {
            labels[(int)LabelKind.Name].text = prop.name;
            strRoleName = prop.name;
        }

        // The zone id is kept as a uint for the send request; the zone name is only shown.
        untGameZoneId = (uint)GlobalRuntimeDataMgr.GetInstance().m_iCurZoneID;
        strGameZone = GlobalRuntimeDataMgr.GetInstance().m_strZoneName;
        labels[(int)LabelKind.ZoneName].text = strGameZone;
    }

    /// <summary>
    /// 检查输入
    /// </summary>
    private bool checkSetInput()
    {
        bool bCanInput = true;
        string strIptText = labels[(int)LabelKind.Text].text;
        // Rejects empty text and text still equal to the default prompt string.
        if (strIptText.Length < 1||strIptText== "在此处输入您的问题或者建议")
        {
            bCanInput = false;
        }

        return bCanInput;
    }

    private bool getCheckBoxState()
    {
        bool bIsCanSend = true;

        if (list_TypeInfo.Count > 0)
        {

            // If several types are in the list, the later checks win, so Other overrides Advice,
            // which overrides Bug.
            if (list_TypeInfo.Contains("BugType"))
            {
                type = ProblemType.ProblemType_Bug;
            }
            if (list_TypeInfo.Contains("AdviceType"))
            {
                type = ProblemType.ProblemType_Proposal;
            }
            if (list_TypeInfo.Contains("OtherType"))
            {
                type = ProblemType.ProblemType_Other;
            }
        }
        else
        {
            bIsCanSend = false;
        }
       Debug.Log("问题类型值为:  "+ (int)type +"   qa   ");
        return bIsCanSend;
    }


    private void resetButtonSendState()
    {
        buttonSend.GetComponent<UIImageButton>().isEnabled = true;
    }

    /// <summary>
    /// Accepts every message and returns true; the one listed message id has no action.
    /// </summary>
    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        switch (eMsgID)
        {
            case EnWndMsgID.WND_MSG_MAINMENU_FIGHTTRUMPET_ADD:
                break;
        }

        return true;
    }
}
