/*
 * Drives the legion management panel, which has two views: the member roster and the list of join
 * applications. initUI or UpdateCurView stores the view in m_curViewType and rebuilds the matching
 * layer from LegionNetwork's cached Detail, clearing and refilling pooled rows under a UIGrid.
 * OnSelectMemberItem opens a member action menu that is created on first use and then reused.
 * Button handlers send recruit, accept, refuse, auto-accept and quit requests through LegionMgr
 * and LegionNetwork. After a recruit message is sent, the recruit confirm button shows a warning
 * instead of sending for 180 seconds.
 */
using UnityEngine;
using System.Collections.Generic;

public class UILegionMemberList : MonoBehaviour {

    /// <summary>
    /// Resource path of the member action menu prefab, loaded by ShowPopMenu only while m_uiOperate
    /// is still null.
    /// </summary>
    const string m_strPopMenuPath = "Prefabs/UI_New/Legion/LegionMemberOperate";

    public GameObject m_goMemberLayer;
    public GameObject m_goRequestLayer;
    /// <summary>
    /// Written only through initTabBtn; UpdateCurView rebuilds whatever view it holds.
    /// </summary>
    public ViewType m_curViewType;
    public UILabel m_labelMemberTitle;
    public UILabel m_labelRequestTitle;

    public GameObject m_goMemberRoot;
    public GameObject m_goMemberItemPrefab;

    public GameObject m_goAcceptRoot;
    public GameObject m_goRequestItemPrefab;

    public GameObject m_btnRefuseAll;
    public GameObject m_btnSendRecruit;
    public GameObject m_btnAcceptAll;
    public GameObject m_goSendRecruitLayer;
    public GameObject m_btnYesRecurit;
    public UILabel m_labelRecruitData;
    public GameObject m_goRecruitLayerMask;
    /// <summary>
    /// UpdateCurView and initUI compare against Member only, so any other value takes the
    /// application path.
    /// </summary>
    public enum ViewType {
        Member,
        Application,
    }
    public GameObject m_goAllbtns;
    public UICheckbox m_ckAutoAccept;
    public GameObject m_btnQuit;


    /// <summary>
    /// Created on the first ShowPopMenu as a child of this panel and kept for later calls.
    /// </summary>
    private UILegionOperate m_uiOperate;

    /// <summary>
    /// Binds the handlers once. The recruit confirm button is later rebound between
    /// onYesSendRecruitClick and onYesSendRecruitClick2.
    /// </summary>
    void Start() {
        UIEventListener.Get(m_btnRefuseAll).onClick = onRefuseAllClick;
        UIEventListener.Get(m_btnSendRecruit).onClick = onSendRecruitClick;
        UIEventListener.Get(m_btnAcceptAll).onClick = onAcceptAllClick;
        UIEventListener.Get(m_ckAutoAccept.gameObject).onClick = onAutoAcceptClick;
        UIEventListener.Get(m_btnYesRecurit).onClick = onYesSendRecruitClick;
        UIEventListener.Get(m_goRecruitLayerMask).onClick = onCloseSendRecruitLayer;
        UIEventListener.Get(m_btnQuit).onClick = onQuitClick;
    }

    /// <summary>
    /// 显示或者隐藏界面
    /// </summary>
    public bool Visiable {
        get { return this.gameObject.activeSelf; }
        set { this.gameObject.SetActive(value); }
    }
    /// <summary>
    /// Unlike initUI, this does not activate the panel; it only rebuilds the stored view.
    /// </summary>
    public void UpdateCurView() {
        initTabBtn(m_curViewType);
        if (m_curViewType == ViewType.Member) {
            initMemberData();
        } else {
            initRequestData();
        }
    }


    public void initUI(ViewType type) {
        this.gameObject.SetActive(true);
        initTabBtn(type);
        if (type == ViewType.Member) {
            initMemberData();
        } else {
            initRequestData();
        }
    }


    private void initTabBtn(ViewType type) {
        m_curViewType = type;
    }

    /// <summary>
    /// The title format gets the member count as {0} and the member limit as {1}.
    /// </summary>
    private void initMemberData() {
        m_goMemberLayer.SetActive(true);
        m_goRequestLayer.SetActive(false);
        LegionDetail detail = LegionNetwork.GetInstance().Detail;

        string titleText = LanguageMgr.Instance.GetText("TEXT_LEGION_DETAIL_MEMBER_MGR");
        m_labelMemberTitle.text = string.Format(titleText, detail.LegionMemberNum, detail.m_iLimitCount);

        updateMemberList();

    }

    /// <summary>
    /// ClearObj empties the root first, so rows from an earlier build never remain. One pooled row
    /// is then created per roster entry in sorted order, and each row's index drives its background
    /// and object name.
    /// </summary>
    private void updateMemberList() {
        PropItemMgr.Instance.ClearObj(m_goMemberRoot);
        LegionDetail detail = LegionNetwork.GetInstance().Detail;
        List<ProtoCmd.MemberData> memberList = new List<ProtoCmd.MemberData>();
        foreach (ProtoCmd.MemberData member in detail.m_dicMember.Values) {
            memberList.Add(member);
        }
        // Dictionary enumeration order is unspecified, so the values are copied into a list and
        // sorted before display.
        memberList.Sort(sortLegionMemeber);
        int count = memberList.Count;
        for (int i = 0; i < count; i++) {
            GameObject go = PropItemMgr.Instance.GetGameObject(m_goMemberRoot, m_goMemberItemPrefab);
            UILegionMemberItem item = go.GetComponent<UILegionMemberItem>();
            item.OnInitData(memberList[i], i);
        }
        // repositionNow makes UIGrid lay out the new children. SpringPanel then moves the scroll
        // panel, which is the root's parent, to the fixed offset (0, -38, -5) with strength 13.
        m_goMemberRoot.GetComponent<UIGrid>().repositionNow = true;
        SpringPanel.Begin(m_goMemberRoot.transform.parent.gameObject, new Vector3(0, -38, -5), 13.0f);
    }


    /// <summary>
    /// 排序规则：先职位，高的在上面，再按照战斗力从高到低排
    /// </summary>
    /// <param name="member1"></param>
    /// <param name="member2"></param>
    /// <returns></returns>
    private int sortLegionMemeber(ProtoCmd.MemberData member1, ProtoCmd.MemberData member2) {
        // Higher position values come first, and equal positions fall back to higher fight first.
        // E.g. member1 at position 3 and member2 at 1 return 1 - 3 = -2, so member1 sorts ahead.
        // Equal position and fight return 0.
        if (member1.position == member2.position) {
            return (int)(member2.fight - member1.fight);
        } else {
            return (int)((member2.position) - (member1.position));
        }
    }

    private void ShowPopMenu(ProtoCmd.MemberData MemberInfo) {
        if (m_uiOperate == null) {
            // Instantiated at local offset (-215, 0, -30) under this panel.
            GameObject obj = CommonTool.AddGameObject(m_strPopMenuPath, new Vector3(-215, 0, -30), Vector3.one, Quaternion.identity, true, this.gameObject);
            m_uiOperate = obj.GetComponent<UILegionOperate>();
        }
        // The menu is reactivated on every call because each of its actions hides it.
        m_uiOperate.gameObject.SetActive(true);
        m_uiOperate.Init(MemberInfo);
    }

    /// <summary>
    /// Shows the application layer, titles it with ApplicationCount and shows the bulk buttons only
    /// when the local player's post has the recruit power. That same flag is passed to every
    /// application row.
    /// </summary>
    private void initRequestData() {
        m_goMemberLayer.SetActive(false);
        m_goRequestLayer.SetActive(true);

        LegionDetail detail = LegionNetwork.GetInstance().Detail;

        string titleText = LanguageMgr.Instance.GetText("TEXT_LEGION_DETAIL_VERIFY");
        m_labelRequestTitle.text = string.Format(titleText, detail.ApplicationCount());

        bool canRecruitMember = canRecruit();
        m_goAllbtns.SetActive(canRecruitMember);
        updateRequestList(canRecruitMember);

        // Only a stored GAI_AUTOAGREED value of 1 checks the box; any other value leaves it
        // unchecked.
        bool autoAccept = (CommonAttrMgr.GetInstance().GetCommonGuildAttrFromMemoryByKey((uint)ProtoCmd.GuildAttribute.GAI_AUTOAGREED) == 1);
        m_ckAutoAccept.isChecked = autoAccept;
    }

    private void updateRequestList(bool recruit) {
        PropItemMgr.Instance.ClearObj(m_goAcceptRoot);
        LegionDetail detail = LegionNetwork.GetInstance().Detail;
        // With no applications the grid stays empty after ClearObj, and neither the reposition nor
        // the scroll reset runs.
        if (!detail.HasApplication) {
            return;
        }
        // Application rows are numbered from 1, while member rows are indexed from 0.
        int i = 1;
        foreach (ProtoCmd.MemberData app in detail.m_lstApplication) {
            GameObject go = PropItemMgr.Instance.GetGameObject(m_goAcceptRoot, m_goRequestItemPrefab);
            UILegionApplyItem item = go.GetComponent<UILegionApplyItem>();
            item.OnInitData(app, i, recruit);
            i++;
        }
        m_goAcceptRoot.GetComponent<UIGrid>().repositionNow = true;
        SpringPanel.Begin(m_goAcceptRoot.transform.parent.gameObject, new Vector3(0, -51, -5), 13.0f);
    }

    /// <summary>
    /// 权限够才可以招收
    /// </summary>
    /// <returns></returns>
    private bool canRecruit() {
        // The local player is looked up by m_uintMainActorId. Someone missing from the roster, or
        // whose post lacks POWER_RECURIT, gets false.
        ProtoCmd.MemberData self = LegionMgr.Instance.GetLegionMemberById(PlayerManager.Instance.m_uintMainActorId);
        if (self != null) {
            if (LegionMgr.Instance.CheckPower((ProtoCmd.GuildPostionType)self.position, LegionPower.POWER_RECURIT)) {
                return true;
            }
        }
        return false;
    }

    private void showRecruitLayer() {
        LegionDetail detail = LegionNetwork.GetInstance().Detail;
        // The template is filled with the legion name wrapped in braces, the same tag
        // onYesSendRecruitClick checks for.
        string recruitTemp = LanguageMgr.Instance.GetText("LEGION_CHAT_INVOLVE", "{" + LegionNetwork.GetInstance().Detail.LegionName + "}");
        m_labelRecruitData.text = recruitTemp;
        m_goSendRecruitLayer.SetActive(true);
    }

    //============== OnClick =====================

    void onCloseClick(GameObject go) {
        Visiable = false;
    }

    void onMemberClick(GameObject go) {
        initUI(ViewType.Member);
    }
    void onApplicationClick(GameObject go) {
        initUI(ViewType.Application);
    }

    void onSendRecruitClick(GameObject go) {
        showRecruitLayer();
    }

    void onRefuseAllClick(GameObject go) {
        LegionMgr.Instance.RefuseAllApplation();
    }

    void onAcceptAllClick(GameObject go) {
        LegionMgr.Instance.AcceptRequester();
    }

    void onAutoAcceptClick(GameObject go) {
        // The checkbox's current isChecked state is sent as the new auto-accept setting.
        bool autoFlag = m_ckAutoAccept.isChecked;
        LegionNetwork.GetInstance().SendIsAutoAcceptMember(autoFlag);
    }

    void onYesSendRecruitClick(GameObject go) {
        // The recruit layer closes whatever the legion status is; the message is sent only when
        // the status is AlreadyIn.
        m_goSendRecruitLayer.SetActive(false);
        if (LegionNetwork.GetInstance().PlayerLegionStatus == LegionStatus.AlreadyIn) {        // already in legion, send legion message.
            string content = m_labelRecruitData.text;
            LegionDetail detail = LegionNetwork.GetInstance().Detail;
            string startTag = "{" + detail.LegionName + "}";
            // Adds the {LegionName} tag only when the text does not already start with it, so the
            // tag is never doubled.
            if (!content.StartsWith(startTag)) {
                content = startTag + content;
            }
            // The recruit text goes to the world chat channel.
            LegionMgr.Instance.SendChatMsg((uint)ProtoCmd.ChatType_Client.ChatType_C_World, content, true);
            // Until WaiteThreeMin runs, the button only shows TEXT_LEGION_SEND_MORE_PROMPT and
            // sends nothing.
            UIEventListener.Get(m_btnYesRecurit).onClick = onYesSendRecruitClick2;
            // Invoke finds the method by its name string, so renaming WaiteThreeMin without
            // updating this string stops the 180-second restore.
            this.Invoke("WaiteThreeMin", 180);
        }
    }

    void onYesSendRecruitClick2(GameObject go) {
        string strMsg = LanguageMgr.Instance.GetText("TEXT_LEGION_SEND_MORE_PROMPT");
        TipsMessageMgr.GetInstance().DisplayTipsByCustom((int)TipsCustomType.CST_OPTION, strMsg);
    }

    void WaiteThreeMin() {
        // Restores the sending handler, which ends the cooldown.
        UIEventListener.Get(m_btnYesRecurit).onClick = onYesSendRecruitClick;
    }

    void onCloseSendRecruitLayer(GameObject go) {
        m_goSendRecruitLayer.SetActive(false);
    }

    void onQuitClick(GameObject obj) {
        // quit the lengend
        Msgbox.Show(MessageBox.EnMsgBoxType.YesNo, true,
                        LanguageMgr.Instance.GetText("TEXT_LEGION"),
                        LanguageMgr.Instance.GetText("TEXT_LEGION_DETAIL_QUIT_PROMPT"),
                        onOutLegionClick,
                        LanguageMgr.Instance.GetText("TEXT_YES"),
                        LanguageMgr.Instance.GetText("TEXT_CANCEL")
                    );
    }


    private void onOutLegionClick(MessageBox.EnButtonClick btn) {
        // Only Yes sends the quit request; any other button does nothing.
        if (btn != MessageBox.EnButtonClick.eYes) {
            return;
        }
        LegionMgr.Instance.SendMessageQuitLegion();
    }

    #region 更新红点相关

    /// <summary>
    /// 更新红点
    /// </summary>
    public void updatePrompt() {
        PromptMgr promptMgr = PromptMgr.Instance;
        bool prompt = promptMgr.GetSubFunctionPrompt(PromptSubType.Legion_Apply);
    }

    #endregion


    public void OnSelectMemberItem(uint id) {
        // Ids missing from the cached roster are only logged, and no menu opens.
        if (LegionNetwork.GetInstance().Detail.m_dicMember.ContainsKey(id)) {
            ShowPopMenu(LegionNetwork.GetInstance().Detail.m_dicMember[id]);
        } else {
            Debug.Log("no find id in LegionRoster:" + id);
        }
    }

}
