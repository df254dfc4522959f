/*
 * Pop-up action menu for one legion member. Init records the local player as operator and the
 * chosen member as target. calcualteView then runs checkPower to show or enable each button from
 * both posts. It stacks the visible buttons vertically and resizes the background to fit. Each
 * action hides the menu and sends a request through LegionMgr, and kick and quit ask for
 * confirmation in a message box first.
 */
using UnityEngine;
using System.Collections.Generic;

public class UILegionOperate : MonoBehaviour {

    /// <summary>
    /// Gap in pixels between buttons, used both for the background height and for button placement.
    /// </summary>
    const int ITEM_SPACE = 15;
    /// <summary>
    /// initListener returns early once this is set.
    /// </summary>
    private bool m_bInit = false;

    public GameObject m_btnViewUserInfo;
    public GameObject m_btnAddFriend;
    public GameObject m_btnAppointViceChairman;
    public GameObject m_btnAppointOfficer;
    public GameObject m_btnKickOut;
    public GameObject m_btnOut;

    /// <summary>
    /// The local player's roster entry; m_beOperater is the member the menu acts on.
    /// </summary>
    private ProtoCmd.MemberData m_operater;
    private ProtoCmd.MemberData m_beOperater;

    public UISprite m_spriteBg;
    public GameObject m_objMask;

    private void initListener() {

        if (m_bInit) {
            return;
        }
        UIEventListener.Get(m_btnViewUserInfo).onClick = onViewUserInfoClick;
        UIEventListener.Get(m_btnAddFriend).onClick = onAddFriendClick;
        UIEventListener.Get(m_btnAppointViceChairman).onClick = onAppointViceChairmanClick;
        UIEventListener.Get(m_btnAppointOfficer).onClick = onAppointOfficerClick;
        UIEventListener.Get(m_btnKickOut).onClick = onKickOutClick;
        UIEventListener.Get(m_objMask).onClick = onCloseClick;
        UIEventListener.Get(m_btnOut).onClick = onOutClick;
    }

    public void Init(ProtoCmd.MemberData member) {
        // Buttons hidden for an earlier target are shown again so checkPower starts from a known
        // state.
        m_btnViewUserInfo.SetActive(true);
        m_btnAddFriend.SetActive(true);
        m_btnAppointViceChairman.SetActive(true);
        m_btnKickOut.SetActive(true);
        m_btnOut.SetActive(true);
        initListener();
        // The local player's id must be a key in m_dicMember, because the dictionary indexer
        // throws for a missing key.
        m_operater = LegionNetwork.GetInstance().Detail.m_dicMember[PlayerManager.Instance.m_uintMainActorId];
        m_beOperater = member;
        calcualteView();
    }

    public bool Visiable {
        get { return this.gameObject.activeSelf; }
        set { this.gameObject.SetActive(value); }
    }
    /// <summary>
    /// 判断权限,设置各操作按钮的显示与可用状态
    /// </summary>

    private void checkPower() {
        // With no operator or target, the buttons keep the state Init left them in.
        if ((m_operater == null) || (m_beOperater == null)) {
            return;
        }
        ProtoCmd.GuildPostionType operaterPos = (ProtoCmd.GuildPostionType)m_operater.position;
        ProtoCmd.GuildPostionType beOperaterPos = (ProtoCmd.GuildPostionType)m_beOperater.position;

        // The operator's post must be a key of m_dicLegionPower for this lookup to succeed.
        LegionPower powerInfo = DictMgr.GetInstance().m_dicLegionPower[operaterPos];
        LegionMgr mgr = LegionMgr.Instance;
        // When members act on themselves, only the quit button stays visible.
        if (m_operater.id == m_beOperater.id) {
            //only can come out
            m_btnOut.SetActive(true);
            m_btnViewUserInfo.SetActive(false);
            m_btnAddFriend.SetActive(false);
            m_btnAppointViceChairman.SetActive(false);
            m_btnAppointOfficer.SetActive(false);
            m_btnKickOut.SetActive(false);
            return;
        } else {
            m_btnOut.SetActive(false);
        }
        // AppointViceChairman
        m_btnAppointViceChairman.GetComponent<UIImageButton>().isEnabled = true;
        // The button is re-enabled just before this so a disable from an earlier target does not
        // carry over. A target already holding the post gets the unappoint label. Anyone else gets
        // the appoint label, and the button is disabled once the vice chairman count reaches
        // m_iViceChairmanMaxCount, e.g. 2 of a maximum of 2.
        if (mgr.CheckCanAppoint(operaterPos, beOperaterPos, ProtoCmd.GuildPostionType.GuildPostionType_ViceChairman)) {
            if (beOperaterPos == ProtoCmd.GuildPostionType.GuildPostionType_ViceChairman) {
                // unappoint
                ChangeBtnText(m_btnAppointViceChairman, string.Format(LanguageMgr.Instance.GetText("TEXT_LEGION_UN_APPOINT"), CommonTool.GetLegoinPositionName(beOperaterPos)));
            } else {
                ChangeBtnText(m_btnAppointViceChairman, string.Format(LanguageMgr.Instance.GetText("TEXT_LEGION_APPOINT"), CommonTool.GetLegoinPositionName(ProtoCmd.GuildPostionType.GuildPostionType_ViceChairman)));
                int count = mgr.GetLegionMemberCount(ProtoCmd.GuildPostionType.GuildPostionType_ViceChairman);
                m_btnAppointViceChairman.GetComponent<UIImageButton>().isEnabled = (count < LegionNetwork.GetInstance().Detail.m_iViceChairmanMaxCount);
            }
            m_btnAppointViceChairman.SetActive(true);
        } else {
            m_btnAppointViceChairman.SetActive(false);
        }
        // AppointOfficer
        m_btnAppointOfficer.GetComponent<UIImageButton>().isEnabled = true;
        // Officers follow the same rule, checked against m_iOfficerMaxCount.
        if (mgr.CheckCanAppoint(operaterPos, beOperaterPos, ProtoCmd.GuildPostionType.GuildPostionType_Officer)) {
            if (beOperaterPos == ProtoCmd.GuildPostionType.GuildPostionType_Officer) {
                ChangeBtnText(m_btnAppointOfficer, string.Format(LanguageMgr.Instance.GetText("TEXT_LEGION_UN_APPOINT"), CommonTool.GetLegoinPositionName(beOperaterPos)));
            } else {
                int count = mgr.GetLegionMemberCount(ProtoCmd.GuildPostionType.GuildPostionType_Officer);
                m_btnAppointOfficer.GetComponent<UIImageButton>().isEnabled = (count < LegionNetwork.GetInstance().Detail.m_iOfficerMaxCount);
                ChangeBtnText(m_btnAppointOfficer, string.Format(LanguageMgr.Instance.GetText("TEXT_LEGION_APPOINT"), CommonTool.GetLegoinPositionName(ProtoCmd.GuildPostionType.GuildPostionType_Officer)));
            }
            m_btnAppointOfficer.SetActive(true);
        } else {
            m_btnAppointOfficer.SetActive(false);
        }

        // AddFriend
        if (FriendUIData.GetSingleton().GetFriendByID((int)m_beOperater.id) != null) {
            // The add-friend button is hidden when FriendUIData already lists the target's id,
            // cast to int.
            m_btnAddFriend.SetActive(false);
        } else {
            m_btnAddFriend.SetActive(true);
        }

        // Kick out
        if (!mgr.ChecKickOut(operaterPos, beOperaterPos)) {
            // ChecKickOut decides from both posts whether the kick button is shown.
            m_btnKickOut.SetActive(false);
        } else {
            m_btnKickOut.SetActive(true);
        }
    }

    /// <summary>
    /// Active buttons are collected in a fixed order: view info, add friend, vice chairman,
    /// officer, kick, quit. That order becomes their top-to-bottom placement.
    /// </summary>
    private void calcualteView() {
        checkPower();
        List<GameObject> lstObj = new List<GameObject>();
        if (m_btnViewUserInfo.activeSelf) {
            lstObj.Add(m_btnViewUserInfo);
        }
        if (m_btnAddFriend.activeSelf) {
            lstObj.Add(m_btnAddFriend);
        }
        if (m_btnAppointViceChairman.activeSelf) {
            lstObj.Add(m_btnAppointViceChairman);
        }
        if (m_btnAppointOfficer.activeSelf) {
            lstObj.Add(m_btnAppointOfficer);
        }
        if (m_btnKickOut.activeSelf) {
            lstObj.Add(m_btnKickOut);
        }
        if (m_btnOut.activeSelf) {
            lstObj.Add(m_btnOut);
        }

        // E.g. 4 buttons give 4*60 + 3*15 + 60 = 345, and one button gives 60 + 0 + 60 = 120.
        int total = lstObj.Count * 60 + (lstObj.Count - 1) * ITEM_SPACE + 60; //每一项60个像素，上下边界60个像素，项间距15个像素
        // The height goes into the background's localScale.y, the same scale that getItemHeight
        // multiplies into a widget's size.
        Vector3 scale = m_spriteBg.transform.localScale;
        scale.y = total;
        m_spriteBg.transform.localScale = scale;
        resetPosition(lstObj, total);
    }

    private void resetPosition(List<GameObject> lstObj, float maxHeight) {
        // Positions run from the top down. The first y is maxHeight/2 - 50 - ITEM_SPACE, and each
        // later button sits lower by the previous sprite's height plus ITEM_SPACE. E.g. maxHeight
        // 345 with 60-pixel sprites gives 107.5, 32.5, -42.5 and -117.5.
        float start = maxHeight / 2 - 50;
        start -= ITEM_SPACE;
        int count = lstObj.Count;
        Vector3 position = Vector3.zero;
        for (int i = 0; i < count; i++) {
            GameObject go = lstObj[i];
            UISprite sprite = go.GetComponentInChildren<UISprite>();
            float itemHeight = 0;
            // A button without a child UISprite keeps its position and does not shift the buttons
            // after it.
            if (sprite != null) {
                itemHeight = getItemHeight(sprite);
                position = go.transform.localPosition;
                position.y = start;
                go.transform.localPosition = position;
                start = start - (itemHeight + ITEM_SPACE);
            }
        }
    }

    protected float getItemHeight(UIWidget widget) {
        // E.g. a relativeSize.y of 1 and a localScale.y of 60 give a height of 60.
        return widget.relativeSize.y * widget.transform.localScale.y;
    }

    private void ChangeBtnText(GameObject btnObj, string text) {
        // Only the first child UILabel found is changed; a button without one is left as is.
        UILabel label = btnObj.GetComponentInChildren<UILabel>();
        if (label != null) {
            label.text = text;
        }
    }

    //================ OnClick ====================
    void onOutLegionClick(MessageBox.EnButtonClick btn) {
        // Only Yes sends the quit request.
        if (btn != MessageBox.EnButtonClick.eYes) {
            return;
        }
        LegionMgr.Instance.SendMessageQuitLegion();
    }
    void onOutClick(GameObject go) {
        Msgbox.Show(MessageBox.EnMsgBoxType.YesNo, true,
                        LanguageMgr.Instance.GetText("TEXT_LEGION"),
                        LanguageMgr.Instance.GetText("TEXT_LEGION_DETAIL_QUIT_PROMPT"),
                        onOutLegionClick,
                        LanguageMgr.Instance.GetText("TEXT_YES"),
                        LanguageMgr.Instance.GetText("TEXT_CANCEL")
                    );
        // The menu hides right after opening the confirmation, and the answer is handled by
        // onOutLegionClick.
        Visiable = false;
    }
    void onCloseClick(GameObject go) {
        Visiable = false;
    }

    void onViewUserInfoClick(GameObject go) {
        Visiable = false;
        // The target id is sent with an empty string as the second argument.
        LegionMgr.Instance.SendMessageLegionMemberGearInfo(m_beOperater.id, string.Empty);
    }

    void onAddFriendClick(GameObject go) {
        Visiable = false;
        LegionMgr.Instance.SendApplyFriend(m_beOperater.id);
    }

    void onAppointViceChairmanClick(GameObject go) {
        Visiable = false;
        // Toggles the post: a current vice chairman is set back to GuildPostionType_Member, anyone else is
        // promoted.
        if (m_beOperater.position == (int)ProtoCmd.GuildPostionType.GuildPostionType_ViceChairman) {
            LegionMgr.Instance.SendMessageLegionSetRank(m_beOperater.id, (int)ProtoCmd.GuildPostionType.GuildPostionType_Member);
        } else {
            LegionMgr.Instance.SendMessageLegionSetRank(m_beOperater.id, (int)ProtoCmd.GuildPostionType.GuildPostionType_ViceChairman);
        }
    }

    void onAppointOfficerClick(GameObject go) {
        Visiable = false;
        // Same toggle for officer: a current holder returns to GuildPostionType_Member.
        if (m_beOperater.position == (int)ProtoCmd.GuildPostionType.GuildPostionType_Officer) {
            LegionMgr.Instance.SendMessageLegionSetRank(m_beOperater.id, (int)ProtoCmd.GuildPostionType.GuildPostionType_Member);
        } else {

            LegionMgr.Instance.SendMessageLegionSetRank(m_beOperater.id, (int)ProtoCmd.GuildPostionType.GuildPostionType_Officer);
        }
    }

    void onKickOutClick(GameObject go) {
        Visiable = false;
        string prompt = LanguageMgr.Instance.GetText("TEXT_LEGION_KICK_OUT_PROMPT");
        // The prompt format gets the target's decoded name as {0} and their level as {1}.
        prompt = string.Format(prompt, CommonTool.Utf8BytesToString(m_beOperater.name), m_beOperater.level);
        Msgbox.Show(MessageBox.EnMsgBoxType.YesNo, true,
                LanguageMgr.Instance.GetText("TEXT_LEGION"),
                prompt,
                SendKick);
    }

    private void SendKick(MessageBox.EnButtonClick enClick) {
        // The kick request is sent only when the answer is Yes, for the target held in
        // m_beOperater at that moment.
        if (enClick == MessageBox.EnButtonClick.eYes) {
            LegionMgr.Instance.SendMessageLegionKick(m_beOperater.id);
        }
    }


}
