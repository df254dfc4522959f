/*
 * Base for a window that shows a row of sub-function buttons under m_anchorFuncButton.
 * RefreshUIBtn destroys the old buttons and then walks the frame's sub-function ids through the
 * DictMgr UI table. It skips unknown ids and windows hidden by VIP or legion rules, and passes
 * each remaining one to showSubFuncButton, which subclasses implement.
 */
using UnityEngine;
using System.Collections.Generic;
using GCGame;
using GCGame.Table;
/// <summary>
/// 功能界面基类
/// </summary>
public class UIFrameBase : WndBase {

    public UILabel m_labelTitle;//标题名
    public Transform m_anchorFuncButton;
    /// <summary>
    /// Cleared together with the button objects in clearPreUIBtnData, so entries do not outlive a
    /// refresh; nothing in this class adds to it.
    /// </summary>
    public Dictionary<EnWndID, GameObject> m_dicFuncButton = new Dictionary<EnWndID, GameObject>();
    /// <summary>
    /// 设置子按钮红点提示
    /// </summary>
    protected virtual void setSubFuncBtnPrompt(GameObject go, bool isPrompt) {
        // FindChild with a plain name checks direct children only; without a child named
        // spritePrompt the call does nothing.
        Transform tempTrans = go.transform.FindChild("spritePrompt");
        if (tempTrans != null) {
            tempTrans.gameObject.SetActive(isPrompt);
        }
    }
    /// <summary>
    /// 显示子功能按钮
    /// </summary>
    protected virtual void showSubFuncButton(string name, EnWndID wndID, int index, bool bCheck) {
    }
    /// <summary>
    /// 设置子功能按钮是否置灰
    /// </summary>
    protected virtual void setSubFuncBtnIsEnable(GameObject go, bool isOpen) {
    }

    public virtual void InitByUIFrameData(UICommonData data) {
    }

    protected void initUIBtnData(UICommonData data) {
        // Counts only shown buttons, so the indexes stay contiguous: with sub ids A, B, C and B
        // hidden, A gets 0 and C gets 1.
        int index = 0;
        for (int i = 0; i < data.m_lstSubFunctions.Length; i++) {
            if (DictMgr.GetInstance().m_dicUICommonData.ContainsKey(data.m_lstSubFunctions[i])) {
                UICommonData tempData = DictMgr.GetInstance().m_dicUICommonData[data.m_lstSubFunctions[i]];
                EnWndID wndID = (EnWndID)tempData.m_iID;
                if (this.checkIsVisiable(wndID) == false) {
                    continue;
                }
                string name = tempData.m_strUIFrameFuncName;
                // Only the entry equal to this frame's own id is passed bCheck true.
                if (data.m_iID == data.m_lstSubFunctions[i]) {
                    showSubFuncButton(name, (EnWndID)tempData.m_iID, index, true);
                } else {
                    showSubFuncButton(name, (EnWndID)tempData.m_iID, index, false);
                }
                index++;
            } else {
                Debug.Log("No this UI :" + data.m_lstSubFunctions[i].ToString());
            }
        }
    }

    protected void clearPreUIBtnData() {
        // The result includes the anchor's own Transform, hence the check below; grandchildren are
        // returned too and go with their parents.
        Transform[] tempArray = m_anchorFuncButton.GetComponentsInChildren<Transform>();
        if (tempArray != null && tempArray.Length > 0) {
            for (int i = 0; i < tempArray.Length; i++) {
                if (tempArray[i] != m_anchorFuncButton) {
                    // Destroy takes effect at the end of the frame, so the old buttons still exist
                    // while RefreshUIBtn adds the new ones.
                    GameObject.Destroy(tempArray[i].gameObject);
                }
            }
        }
        m_dicFuncButton.Clear();
    }

    private bool checkIsVisiable(EnWndID wndID) {
        if (wndID == EnWndID.eFrameFbNew) {
            VIPLimitData tempVipLImitData = DictMgr.GetInstance().m_dicVIPLimitData[20011];
            int tempVipLevel = PlayerManager.Instance.GetMainPlayerProp().VIPlvl;
            // A VIP level past the end of the array counts as visible, as with 10 entries and
            // level 12; otherwise the entry for that level must parse to 1.
            if (tempVipLevel >= tempVipLImitData.m_arrayVipData.Length) {
                return true;
            }
            int tempbool = int.Parse(tempVipLImitData.m_arrayVipData[tempVipLevel]);
            if (tempbool == 1) {
                return true;
            }
            return false;
        } else if (wndID == EnWndID.eLegionSkill || wndID == EnWndID.eMallLegion) {
            // Legion-only windows show only while the player is in a legion.
            if (LegionNetwork.GetInstance().PlayerLegionStatus == LegionStatus.AlreadyIn) {
                return true;
            }
            return false;
        }
        return true;
    }

    public void RefreshUIBtn(UICommonData data) {
        clearPreUIBtnData();
        initUIBtnData(data);
    }
    protected void UpdateFuncBtnPrompt() {
        foreach (KeyValuePair<EnWndID, GameObject> pair in m_dicFuncButton) {
            setSubFuncBtnPrompt(pair.Value, PromptMgr.Instance.GetUIPrompt(pair.Key));
        }
    }
    public GameObject GetFuncButton(EnWndID wndID) {
        if (m_dicFuncButton.ContainsKey(wndID)) {
            return m_dicFuncButton[wndID];
        }
        return null;
    }

    protected void setLabelTitle(string data) {
        m_labelTitle.text = data;
    }
    #region 传值接口
    /// <summary>
    /// Accepts every message without acting on it.
    /// </summary>
    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null) {
        return true;
    }
    #endregion
}
