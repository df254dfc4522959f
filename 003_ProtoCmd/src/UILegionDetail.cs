/*
 * Drives the legion detail window. It fills the labels from LegionNetwork's Detail snapshot and
 * shows or hides the edit-notice, upgrade and transfer buttons according to the local player's
 * position. It also switches the right-hand area between the notice panel, a member list created
 * on first use, and an event log. OnInitUIData runs onInitData, hides the sub-views, then calls
 * initUI with the window's own id; OnMsg later reroutes the view, refreshes the data or forwards
 * member and log updates. Quit and transfer go through a yes/no message box kept in msgBox, and a
 * transfer holds the chosen member in m_itmpMemberId until the player confirms.
 */
using System;
using ProtoCmd;
using UnityEngine;

public class UILegionDetail : WndBase
{
    /// <summary>
    /// Notice panel, turned on only for the eLegionDetail view; while it is active, a log update
    /// does not pop up the event log (see OnMsg).
    /// </summary>
    public GameObject m_goNoticeLayer;
    //右侧列表;
    public GameObject m_goRightLayer;
    //军团名称
    public UILabel m_labelName;
    //军团排名
    public UILabel m_labelRanking;
    //军团等级
    public UILabel m_labelLevel;
    //军团人数
    public UILabel m_labelMemberCount;
    //建设金钱
    public UILabel m_labelMoney;
    //建设经验
    public UILabel m_labelExp;
    //军团编号
    public UILabel m_labelNo;
    //军团公告
    public UILabel m_labelNotice;
    //公告编辑
    public GameObject m_btnEditor;
    //公告更新
    public GameObject m_btnUpdate;
    //军团宣言输入框
    public GameObject m_goInput;


    
   

    //快捷操作
    public GameObject m_btnRank;
    public GameObject m_btnUpgrade;
    public GameObject m_btnOut;
    public GameObject m_btnTransfer;
    public GameObject m_btnChangeName;
    //公告编辑取消
    public GameObject m_btnCancelEditorNotice;
    //公告编辑层
    public GameObject m_goEditNoticeLayer;
    //公告编辑
    public UILabel m_labelNoticeEditor;
    //军团的金钱和经验按钮
    public GameObject m_goMoney;
    public GameObject m_goExp;

    //选择成员预制
    const string m_strSelectMemberPrefab = "Prefabs/UI_New/Legion/UISelectLegionMember";
    /// <summary>
    /// Member list. It is created on first use under m_goRightLayer and reused afterwards, and is
    /// null until then, so every user checks it first.
    /// </summary>
    UILegionMemberList m_uiMemberList;
    //军团日志
    UILegionEventLog m_uiEventLog;
    //军团改名
    private UILegionChangeNameLayer m_uiChangeName;
    private const string m_strChangeLegionNameLayer = "Prefabs/UI_New/Legion/ChangeNameLayer";
    /// <summary>
    /// Last message box opened for quitting or transferring; OnCloseUI hides it so it does not
    /// outlive the window.
    /// </summary>
    private MessageBox msgBox;

    void showLegionMemeberUI(UILegionMemberList.ViewType type)
    {
        // The prefab is instantiated once at a fixed offset under the right layer; later calls
        // only run initUI with the requested type, so one instance serves both members and
        // applications.
        if (m_uiMemberList == null)
        {
            GameObject obj = CommonTool.AddGameObject("Prefabs/UI_New/Legion/UILegionMember", new Vector3(25.7f, -6.4f, 0), Vector3.one, Quaternion.identity, true, m_goRightLayer, "UILegionMember");
            m_uiMemberList = obj.GetComponent<UILegionMemberList>();
        }
        m_uiMemberList.initUI(type);
    }

    void showLegionEventLogUI()
    {
        if (m_uiEventLog == null)
        {
            // Created once like the member list; the log is then rebuilt in normal mode (false),
            // not resource-fight mode.
            GameObject obj = CommonTool.AddGameObject("Prefabs/UI_New/Legion/UILegionEventLog", new Vector3(0, 0, 0), Vector3.one, Quaternion.identity, true, m_goRightLayer, "UILegionEventLog");
            m_uiEventLog = obj.GetComponent<UILegionEventLog>();
        }
        m_uiEventLog.UpdateUIData(false);
    }

    private void showChangeLegionNameUI()
    {
        if (m_uiChangeName == null)
        {
            // Created once as a child of this window and reused; initData(true) runs on every
            // opening.
            m_uiChangeName = UILegionChangeNameLayer.create(this.gameObject, true, -50);
        }
        m_uiChangeName.initData(true);
    }
    void Start()
    {
        UIEventListener.Get(m_btnEditor).onClick = noticeEditorClick;
        UIEventListener.Get(m_btnUpdate).onClick = noticeUpdateClick;
        UIEventListener.Get(m_btnUpgrade).onClick = onUpgradeClick;
        // Clicking the gear-info overlay closes it.
        UIEventListener.Get(m_goViewGearInfo).onClick = onCloseUserInfoClick;
        UIEventListener.Get(m_btnOut).onClick = onOutClick;
        UIEventListener.Get(m_btnTransfer).onClick = onTransferLegion;
        UIEventListener.Get(m_btnRank).onClick = rankingCLick;  
        UIEventListener.Get(m_btnCancelEditorNotice).onClick = noticeCancelClick;
        UIEventListener.Get(m_btnChangeName).onClick = onChangeLegionName;
        UIEventListener.Get(m_goMoney).onClick = onMoneyClick;
        UIEventListener.Get(m_goExp).onClick = onExpClick;
    }

    public override void OnCloseUI()
    {
        base.OnCloseUI();
        if (msgBox != null)
        {
            Msgbox.Hide(msgBox);
        }
    }

    //初始化军团数据
    void onInitData()
    {
        // Reads the stored snapshot without requesting new data; MSG_LEGION_UPDATE and
        // MSG_LEGION_STATUS_UPDATE rerun this method to pick up changes.
        LegionDetail detail = LegionNetwork.GetInstance().Detail;
        LegionMgr mgr = LegionMgr.Instance;

        m_labelName.text = detail.LegionName;
        //军团排名
        uint attrId = 102;
        // Rank comes from the common guild attribute store rather than from Detail.
        uint tmp = CommonAttrMgr.GetInstance().GetCommonGuildAttrFromMemoryByKey(attrId);
        m_labelRanking.text = string.Format(LanguageMgr.Instance.GetText("TEXT_LEGION_DETAIL_RANK"), tmp);
        m_labelLevel.text = string.Format(LanguageMgr.Instance.GetText("TEXT_LEGION_DETAIL_LV"), detail.LegionLvl);
        m_labelMemberCount.text = string.Format(LanguageMgr.Instance.GetText("TEXT_LEGION_DETAIL_MEMBER"), detail.LegionMemberNum, detail.m_iLimitCount);
        m_labelMoney.text = string.Format(LanguageMgr.Instance.GetText("TEXT_LEGION_DETAIL_MONEY"), CommonTool.FormatNumber(detail.m_iMoney), CommonTool.FormatNumber(detail.m_iNeedMoney));
        m_labelExp.text = string.Format(LanguageMgr.Instance.GetText("TEXT_LEGION_DETAIL_EXP"), CommonTool.FormatNumber((int)detail.exp), CommonTool.FormatNumber(detail.m_iNeedExp));
        
        m_labelNo.text = string.Format(LanguageMgr.Instance.GetText("TEXT_LEGION_NO_VALUE"), detail.LegionId);
        m_labelNotice.text = detail.m_strNotice;
        m_labelNoticeEditor.text = detail.m_strNotice;
        // Green when the requirement is met, red otherwise: money 800 against a need of 1000 is
        // red, and 1000 against 1000 is green.
        if (detail.m_iMoney >= detail.m_iNeedMoney)
        {
            m_labelMoney.color = Color.green;
        }
        else
        {
            m_labelMoney.color = Color.red;
        }
        if (detail.exp >= detail.m_iNeedExp)
        {
            m_labelExp.color = Color.green;
        }
        else
        {
            m_labelExp.color = Color.red;
        }
        // A null result (the player is not in the member list) hides the edit, upgrade and
        // transfer buttons below.
        ProtoCmd.MemberData selfdata = mgr.GetLegionMemberById(PlayerManager.Instance.m_uintMainActorId);
        if (selfdata != null && mgr.CheckPower((GuildPostionType)selfdata.position, LegionPower.POWER_EDITOR_NOTICE))
        {
            m_btnEditor.SetActive(true);
            
        }
        else
        {
            m_btnEditor.SetActive(false);
        }

        // Upgrade appears only when the position grants POWER_UPGRADE and exp has reached the
        // requirement, the same test that turns the exp label green.
        if (selfdata != null && mgr.CheckPower((GuildPostionType)selfdata.position, LegionPower.POWER_UPGRADE))
        {
            if (detail.exp >= detail.m_iNeedExp)
            {
                m_btnUpgrade.SetActive(true);
            }
            else
            {
                m_btnUpgrade.SetActive(false);
            }
        }
        else
        {
            m_btnUpgrade.SetActive(false);
        }
       

        // Transfer needs the chairman position and at least two members, so there is someone to
        // hand leadership to.
        if (selfdata != null && selfdata.position == (int)GuildPostionType.GuildPostionType_Chairman && detail.m_dicMember.Count >= 2)
        {
            m_btnTransfer.SetActive(true);
        }
        else
        {
            m_btnTransfer.SetActive(false);
        }

    }

    void changeEditorModel(bool open)
    {
        // Opening the edit layer also selects the UIInput so typing can start at once; closing
        // only hides the layer and keeps the text in m_labelNoticeEditor.
        if(open == true)
        {
            m_goEditNoticeLayer.SetActive(true);
            m_goInput.GetComponent<UIInput>().selected = true;
        }
        else
        {
            m_goEditNoticeLayer.SetActive(false);
        }
    }

    void hideOtherView()
    {
        // Unlike hideOtherUI, this leaves the notice layer as it is.
        if (m_uiMemberList != null && m_uiMemberList.Visiable)
        {
            m_uiMemberList.Visiable = false;
        }

        if (m_uiEventLog != null && m_uiEventLog.Visiable)
        {
            m_uiEventLog.Visiable = false;
        }
        m_goViewGearInfo.SetActive(false);
    }

    void noticeCancelClick(GameObject go)
    {
        // Discards edits by restoring the editor text from the stored notice before leaving edit
        // mode.
        m_labelNoticeEditor.text = LegionNetwork.GetInstance().Detail.m_strNotice;
        changeEditorModel(false);
    }

    //公告编辑
    void noticeEditorClick(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
        changeEditorModel(true);
    }
    //公告更新
    void noticeUpdateClick(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
        string notice = m_labelNoticeEditor.text;
        // Edit mode closes and the shown notice changes only when this returns 0; any other code
        // keeps the editor open with the typed text. Detail.m_strNotice is not changed here, so a
        // later cancel restores the stored value.
        int errCode = LegionMgr.Instance.ChangeLegionBaseInfo(ProtoCmd.ChangeGuildStrInfoGuildClientCmd.Type.Announce, notice);
        if (errCode == 0)
        {
            changeEditorModel(false);
            m_labelNotice.text = notice;
        }
    }

    //成员申请
    void memberExmineClick(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
        showLegionMemeberUI(UILegionMemberList.ViewType.Application);
    }
    //成员按钮
    void memberClick(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
        showLegionMemeberUI(UILegionMemberList.ViewType.Member);
    }

    //军团排名
    void rankingCLick(GameObject go)
    {
        // Goes back to the main city first, then opens the eTop_Power window.
        UIFrameMgr.GetInstance().returnToMainCity(true);
        UIManager.GetInstance().ShowWndUI(EnWndID.eTop_Power, true, false);

    }

    //军团日志
    void logClick(GameObject go)
    {
        LegionMgr.Instance.SendRequestNews();
    }

    void onOutClick(GameObject go)
    {
        msgBox = Msgbox.Show(MessageBox.EnMsgBoxType.YesNo, true, LanguageMgr.Instance.GetText("TEXT_LEGION"), LanguageMgr.Instance.GetText("TEXT_LEGION_DETAIL_QUIT_PROMPT"), onOutLegionClick, LanguageMgr.Instance.GetText("TEXT_YES"), LanguageMgr.Instance.GetText("TEXT_CANCEL"));
    }

    //退出军团按钮
    void onOutLegionClick(MessageBox.EnButtonClick btn)
    {
        if (btn != MessageBox.EnButtonClick.eYes)
        {
            return;
        }
        // Sends the quit request and leaves the frame at once, without waiting for a reply.
        LegionMgr.Instance.SendMessageQuitLegion();
        UIFrameMgr.GetInstance().ReturnUIFromFrame();

    }

    void onTransferLegion(GameObject go)
    {
        // Opens a member picker as a child of this window at z -30; it reports the chosen id to
        // onSelectMemberOver.
        GameObject selectSelf = CommonTool.AddGameObject(m_strSelectMemberPrefab, new Vector3(0, 0, -30), Vector3.one, Quaternion.identity, true, this.gameObject, "UISelectLegionMember");
        UISelectMemberLayer uiSelect = selectSelf.GetComponent<UISelectMemberLayer>();
        uiSelect.Init(onSelectMemberOver);
    }

    void onCloseClick(GameObject go)
    {
        UIManager.GetInstance().HideWndUI(EnWndID.eLegionDetail);
    }

    void onSelectMemberOver(uint memberid)
    {
        // An id of 0 and ids not in the member dictionary are ignored, so the dictionary lookup
        // below cannot throw.
        if (memberid == 0)
        {
            return;
        }
        if (!LegionNetwork.GetInstance().Detail.m_dicMember.ContainsKey(memberid))
        {
            return;
        }
        // Stored because the yes/no callback receives only the button, not the member.
        m_itmpMemberId = memberid;
        ProtoCmd.MemberData data = LegionNetwork.GetInstance().Detail.m_dicMember[m_itmpMemberId];
        msgBox = Msgbox.Show(MessageBox.EnMsgBoxType.YesNo, true, LanguageMgr.Instance.GetText("TEXT_LEGION"), string.Format(LanguageMgr.Instance.GetText("TEXT_LEGION_TRANS_TO"), CommonTool.Utf8BytesToString(data.name)), onYesTransToClick, LanguageMgr.Instance.GetText("TEXT_YES"), LanguageMgr.Instance.GetText("TEXT_CANCEL"));
    }

    void onYesTransToClick(MessageBox.EnButtonClick btn)
    {
        if (btn != MessageBox.EnButtonClick.eYes)
        {
            return;
        }
        LegionMgr.Instance.SendMessageMakeLeader(m_itmpMemberId);

    }

    void onUpgradeClick(GameObject go)
    {
        // Reachable only while the button is visible, which onInitData ties to upgrade power and
        // enough exp.
        LegionMgr.Instance.UpgradeLegion();
    }

    GearUI m_grearUI;
    public GameObject m_goViewGearInfo;
    const string m_strDetailPath = "Prefabs/UI_New/Gear/GearUI";
    uint m_itmpMemberId = 0;



    void onCloseUserInfoClick(GameObject go)
    {
        if (m_grearUI != null)
        {
            GameObject.DestroyImmediate(m_grearUI.gameObject);
        }
        m_goViewGearInfo.SetActive(false);
    }

    void onChangeLegionName(GameObject go)
    {
        ProtoCmd.MemberData selfdata = LegionMgr.Instance.GetLegionMemberById(PlayerManager.Instance.m_uintMainActorId);
        // The same position lookup as in onInitData; without a member record or POWER_CHANGENAME,
        // a tip is shown instead of the rename layer.
        if (selfdata != null && LegionMgr.Instance.CheckPower((GuildPostionType)selfdata.position, LegionPower.POWER_CHANGENAME))
        {
            showChangeLegionNameUI();
        }
        else
        {
            TipsMessageMgr.GetInstance().DisplayTipsById(1038);
        }
    }

    void onMoneyClick(GameObject go)
    {
        LegionDetail detail = LegionNetwork.GetInstance().Detail;
        // A tip appears only while money is short. It passes "current/needed" and the shortfall,
        // so 800 of 1000 gives "800/1000" and 200; nothing is shown once the need is met.
        int diff = detail.m_iNeedMoney - detail.m_iMoney;
        if (diff > 0)
        {
            string text = string.Format("{0}/{1}", detail.m_iMoney, detail.m_iNeedMoney);
            TipsMessageMgr.GetInstance().DisplayTipsById(1054, new object[] { text, diff });
        }
    }

    void onExpClick(GameObject go)
    {
        LegionDetail detail = LegionNetwork.GetInstance().Detail;
        // The same as onMoneyClick, but for exp and with a different tip id.
        int diff = detail.m_iNeedExp - detail.exp;
        if (diff > 0)
        {
            string text = string.Format("{0}/{1}", detail.exp, detail.m_iNeedExp);
            TipsMessageMgr.GetInstance().DisplayTipsById(1053, new object[] { text, diff });
        }
    }

    private void hideOtherUI()
    {
        // Clears the whole right-hand area, notice layer included, so initUI can turn on only the
        // requested view.
        m_goNoticeLayer.SetActive(false);
        if (m_uiEventLog != null)
        {
            m_uiEventLog.Visiable = false;
        }
        if (m_uiMemberList != null)
        {
            m_uiMemberList.Visiable = false;
        }
        m_goViewGearInfo.SetActive(false);
    }

    void initUI(EnWndID eWndId)
    {
        hideOtherUI();
        if (eWndId == EnWndID.eLegionDetail)
        {
            m_goNoticeLayer.SetActive(true);

        }
        else if (eWndId == EnWndID.eLegionMember)
        {
            showLegionMemeberUI(UILegionMemberList.ViewType.Member);
        }
        else if (eWndId == EnWndID.eLegionLog)
        {
            // This branch shows nothing itself; the log appears from OnMsg when
            // MSG_LEGION_UPDATE_EVENT_LOG finds every other view hidden, which is the state
            // hideOtherUI just left.
            LegionMgr.Instance.SendRequestNews();
        }
        else if (eWndId == EnWndID.eLegionApplyList)
        {
            showLegionMemeberUI(UILegionMemberList.ViewType.Application);
        }
    }

    public override void OnInitUIData()
    {
        base.OnInitUIData();
        // Data is filled first, then the sub-views are hidden, then the view for this window's id
        // is chosen.
        onInitData();
        hideOtherView();
        initUI(myID);
    }

    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        switch (eMsgID)
        {
            case EnWndMsgID.MSG_LEGION_SET_VIEW:
                // objParam must be an EnWndID here and a uint for MSG_LEGION_APPLY_OPTION; any
                // other type throws on the cast.
                EnWndID wndId = (EnWndID)objParam;
                initUI(wndId);
                break;
            case EnWndMsgID.MSG_LEGION_UPDATE:
                onInitData();
                break;
            case EnWndMsgID.MSG_LEGION_APPLY_OPTION:
                if (m_uiMemberList != null)
                {
                    m_uiMemberList.OnSelectMemberItem((uint)objParam);
                }
                break;
            case EnWndMsgID.MSG_LEGION_STATUS_UPDATE:
                // The member list is refreshed only while visible; the labels and buttons are
                // redone either way.
                if (m_uiMemberList != null && m_uiMemberList.Visiable)
                {
                    m_uiMemberList.UpdateCurView();
                }
                onInitData();
                break;
            case EnWndMsgID.MSG_LEGION_UPDATE_EVENT_LOG:
                // A hidden log is shown only when the notice layer is off and the member list is
                // absent or hidden, so an update cannot cover another view; a visible log is
                // simply rebuilt.
                if (m_uiEventLog == null || !m_uiEventLog.Visiable)
                {
                    bool bCanShow = false;
                    if (!m_goNoticeLayer.activeSelf)
                    {
                        if (m_uiMemberList == null || (m_uiMemberList != null && !m_uiMemberList.Visiable))
                        {
                            bCanShow = true;
                        }
                    }
                    if (bCanShow)
                    {
                        showLegionEventLogUI();
                    }
                }
                else
                {
                    m_uiEventLog.UpdateUIData();
                }
                break;
            case EnWndMsgID.MSG_UPDATE_SUB_FUNCTION_PROMPT:
                if (m_uiMemberList != null && m_uiMemberList.Visiable)
                {
                    m_uiMemberList.updatePrompt();
                }
                break;          
            case EnWndMsgID.MSG_UPDATE_BASEGUILD_INFO:
                // Accepted but ignored; every message, handled or not, returns true.
                break;
        }
        return true;
    }
}
