/*
 * Builds the full-screen frame header: title with optional subtitle and VIP badge, a row of
 * player-property widgets, a bottom row of sub-function buttons, and a single-line tips banner
 * whose width shrinks as buttons are added. InitByUIFrameData is the entry point. It clears the
 * previous widgets and buttons, rebuilds them from the UICommonData, then resets the subtitle, VIP
 * badge and bottom bar. Because of that reset, SetSubTitle and SetVipAndName only stick when
 * called after each init. The return button and incoming window messages are handled through
 * OnInitUIData and OnMsg.
 */
using System.Collections.Generic;
using UnityEngine;
using JsonFx.Json;

public class UIFrameUI : UIFrameBase
{
    public UILabel m_labelSubTitle;
    public GameObject m_buttonReturn;
    public UILabel m_labelTips;
    public UISprite m_spriteTipsBg;

    public Transform m_anchorBottomRight;
    public Transform m_anchorRight;
    public GameObject m_goLine;
    public GameObject m_goVip;
    public GameObject m_goBottom;
	/// <summary>
	/// Property widgets in creation order, filled by showPlayerProperty; clearPrePlayerProertyData
	/// destroys their objects and empties the list.
	/// </summary>
	public List<UIFramePlayerProperty> m_lstProperty = new List<UIFramePlayerProperty>();

    void OnDestroy()
    {
        // Only drops the references held in m_dicFuncButton; no button object is destroyed here.
        m_dicFuncButton.Clear();
    }

	/// <summary>
	/// Linear scan that returns the first widget whose m_playerProp.m_iType equals type, or null
	/// when none match or the list is empty.
	/// </summary>
	public UIFramePlayerProperty GetProperty(int type)
	{
		if (m_lstProperty.Count > 0)
		{
			for (int i=0; i<m_lstProperty.Count; ++i)
			{
				UIFramePlayerProperty ii = m_lstProperty[i];
				if (ii.m_playerProp.m_iType == type)
				{
					return ii;
				}
			}
		}
		return null;
	}

    /// <summary>
    /// 设置副标题内容
    /// </summary>
    /// <param name="str"></param>
    public void SetSubTitle(string str)
    {
        m_labelSubTitle.text = str;
        // Places the subtitle 10 units right of the title's rendered width. For example, a title
        // at x=100 with relativeSize.x 5 and scale 20 is 100 wide, so the subtitle goes to x=210.
        Vector3 v3 = m_labelTitle.transform.localPosition;
        float length = m_labelTitle.relativeSize.x * m_labelTitle.transform.localScale.x;
        float posX = v3.x + length + 10;
        v3 = m_labelSubTitle.transform.localPosition;
        v3.x = posX;
        m_labelSubTitle.transform.localPosition = v3;
    }

    public void SetVipAndName()
    {
        FightProp prop = PlayerManager.Instance.GetMainPlayerProp();
        m_labelTitle.text = string.Format("{0}Lv.{1}", prop.name, prop.level);

        // The badge is only shown and moved for a positive VIP level; otherwise it stays as
        // InitByUIFrameData left it, hidden.
        if (prop.VIPlvl > 0)
        {
            m_goVip.SetActive(true);
            Vector3 v3 = m_labelTitle.transform.localPosition;
            float length = m_labelTitle.relativeSize.x * m_labelTitle.transform.localScale.x;
            // Same width measurement as SetSubTitle but with a 40-unit gap, so the badge sits
            // further from the title text.
            float posX = v3.x + length + 40;
            v3 = m_goVip.transform.localPosition;
            v3.x = posX;
            m_goVip.transform.localPosition = v3;

            UILabel label = m_goVip.GetComponentInChildren<UILabel>();
            label.text = string.Format("VIP.{0}", prop.VIPlvl);
        }
    }

    #region Info
    /// <summary>
    /// 出现提示信息
    /// </summary>
    /// <param name="data"></param>
    /// <returns></returns>
    private bool hasTips(UICommonData data)
    {
        return data.m_iTipsPart > 0;
    }

    /// <summary>
    /// 清除之前的数据显示
    /// </summary>
    private void clearPrePlayerProertyData()
    {
		if (m_lstProperty.Count > 0)
		{
			for (int i=0; i<m_lstProperty.Count; ++i)
			{
				// Destroy takes effect at the end of the frame, while the list is emptied at once,
				// so GetProperty returns null straight after a clear.
				Destroy(m_lstProperty[i].gameObject);
			}
		}
		m_lstProperty.Clear();
    }

    private void initPlayerProperty(int[] indexs)
    {
        if (indexs == null)
        {
            return;
        }
        if (indexs.Length > 0)
        {
            for (int i = 0; i < indexs.Length; i++)
            {
                // Positions are assigned in reverse: with 3 types, entry 0 gets slot 2 and entry 2
                // gets slot 0, so the first type ends up leftmost.
                showPlayerProperty(indexs[i], indexs.Length - 1 - i);
            }
        }
    }
	private void showPlayerProperty(int indexType, int indexPos)
	{
		// Slot x is -161 - 175*slot under the right anchor: slot 0 is at -161 and slot 2 at -511.
		GameObject go = CommonTool.AddGameObject(PrefabPathManager.Instance.Get("PLAYER_PROPERTY"), new Vector3(-161 + indexPos * -175, -25f, 0f), Vector3.one, Quaternion.identity, true, m_anchorRight.gameObject, "SubFunc_" + indexPos.ToString());
		UIFramePlayerProperty comp = go.GetComponent<UIFramePlayerProperty>();
		comp.Init(indexType);
		m_lstProperty.Add(comp);
	}
    #endregion

    #region tips
    private void setLabelTips(string data)
    {
        m_labelTips.gameObject.SetActive(true);
        m_spriteTipsBg.gameObject.SetActive(true);
        m_labelTips.text = data;
        ///按钮少2个标题长 1125f目标最长
        float length = getTipsLength();
        // The label is kept 40 units narrower than the background and limited to one line; with 3
        // buttons the width is 1125-450=675, so lineWidth is 635.
        m_labelTips.lineWidth = (int)length - 40;
        m_labelTips.maxLineCount = 1;
        m_spriteTipsBg.transform.localScale = new Vector3(getTipsLength(), m_spriteTipsBg.transform.localScale.y, m_spriteTipsBg.transform.localScale.z);
    }
    private void hideLabelTips()
    {
        m_labelTips.gameObject.SetActive(false);
        m_spriteTipsBg.gameObject.SetActive(false);
    }
    public float getTipsLength()
    {
        // Banner width falls by 150 per registered button, from 1125 with none; it becomes zero or
        // negative at 8 or more buttons.
        return 1125 - m_dicFuncButton.Count * 150;
    }
    public void SetBottomVisiable(bool _value)
    {
        m_goBottom.SetActive(_value);
    }
    #endregion

    #region 其它

    /// <summary>
    /// 返回上一个详细信息界面
    /// </summary>
    /// <param name="go"></param>
    private void OnClickReturnUIFrame(GameObject go)
    {
        if (go == m_buttonReturn)
        {
            // Re-shows the button row, which WND_MSG_UIFRAME_SHOW_PARENT may have hidden, before
            // handing back to the previous frame.
            m_anchorFuncButton.gameObject.SetActive(true);
            UIFrameMgr.GetInstance().ReturnUIFromFrame();
        }
    }
    #endregion

    #region override
    public override void InitByUIFrameData(UICommonData data)
    {

        // Old widgets and buttons are cleared before new ones are made. The tips width reads
        // m_dicFuncButton.Count, so the tips are set after the button step.
        clearPrePlayerProertyData();
        clearPreUIBtnData();
        initPlayerProperty(data.m_lstCharacInfo);
        initUIBtnData(data);
        setLabelTitle(data.m_strUIFrameTitleName);
        if (hasTips(data))
        {
            setLabelTips(UIFrameTipsMgr.GetInstance().GetTipsByType(data.m_iTipsPart));
        }
        else
        {
            hideLabelTips();
        }

        EnWndID eWndID = (EnWndID)(data.m_iID);
        // The divider line is hidden only for the eLove and eFormationMain windows.
        if (eWndID == EnWndID.eLove || eWndID == EnWndID.eFormationMain)
		{
			m_goLine.SetActive(false);
		}
		else
		{
			m_goLine.SetActive(true);
		}

        // Resets the per-window extras, so any subtitle or VIP badge must be set again after each
        // init.
        m_labelSubTitle.text = string.Empty;
        m_goVip.SetActive(false);
        SetBottomVisiable(true);
    }

    protected override void showSubFuncButton(string name, EnWndID wndID, int index, bool bCheck)
    {
        string goKey = "Prefabs/UI_New/UIFrame/FunctionButton";
        if (bCheck)
        {
            // Checked buttons use a separate prefab and keep y=-292.8. Unchecked ones are moved to
            // y=-283 and get a lock state, so only they can show as locked.
            goKey = "Prefabs/UI_New/UIFrame/FunctionButton_Check";
        }
        // Buttons step 171 units leftward from x=472.1: index 2 sits at x=130.1.
        GameObject go = CommonTool.AddGameObject(goKey, new Vector3(472.1f - index * 171.0f, -292.8f, 0f), Vector3.one, Quaternion.identity, true, m_anchorFuncButton.gameObject, "SubFunc_" + index.ToString());
        SubFuncButton comp = go.GetComponent<SubFuncButton>();
        comp.Init(name, wndID);
        setSubFuncBtnPrompt(go, PromptMgr.Instance.GetUIPrompt(wndID));

        if (!bCheck)
        {
            go.transform.localPosition = new Vector3(472.1f - index * 171.0f, -283f, 0f);
            setSubFuncBtnIsEnable(go, UIFrameMgr.GetInstance().CheckUICanOpen(wndID));
        }
        m_dicFuncButton.Add(wndID, go);
    }
    protected override void setSubFuncBtnIsEnable(GameObject go, bool isOpen)
    {
        UISprite bgSprite = go.transform.FindChild("Background").gameObject.GetComponent<UISprite>();
        GameObject lockObj = go.transform.FindChild("spriteLock").gameObject;
        if (isOpen)
        {
            // Both branches use the same background sprite; only the lock overlay's visibility
            // tells an openable window from a closed one.
            bgSprite.spriteName = "btn_tab_bottom";
            lockObj.SetActive(false);
        }
        else
        {
            bgSprite.spriteName = "btn_tab_bottom";
            lockObj.SetActive(true);
        }
    }

    public override void OnInitUIData()

    {
        base.OnInitUIData();
        UIEventListener.Get(m_buttonReturn).onClick = OnClickReturnUIFrame;
    }

    /// <summary>
    /// Returns true for every message. A null or wrongly typed objParam makes the bool cast in the
    /// show-parent case throw.
    /// </summary>
    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        switch (eMsgID)
        {
            case EnWndMsgID.WND_MSG_UIFRAME_CHANGE_TIPS:
                setLabelTitle((string)objParam);
                break;
            case EnWndMsgID.WND_MSG_UIFRAME_SHOW_PARENT:

                m_anchorFuncButton.gameObject.SetActive((bool)objParam);
                break;
            case EnWndMsgID.WND_MSG_UIFRAME_UPDATE_FUNCTION_BUTTON_PROMPT:
                UpdateFuncBtnPrompt();
                break;
        }

        return true;
    }
    #endregion
}
