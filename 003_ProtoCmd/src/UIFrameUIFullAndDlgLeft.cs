/*
 * Builds a full-screen frame like the header variant, but its sub-function buttons live in a
 * pooled PhalanxBox list inside a drag panel. showSubFuncButton only records each button's data.
 * InitByUIFrameData resets the box to that many items, then fills each item's name, label, prompt
 * and checked state from the recorded list. Dragging is enabled only when the items are taller
 * than the panel's clip height. Player-property widgets are found for clearing by walking the
 * children of the right anchor.
 */
using System.Collections.Generic;
using UnityEngine;
using JsonFx.Json;

/// <summary>
/// Plain record of one sub-function button, kept until the pooled items exist and can be filled.
/// </summary>
public class SubFuncButtonData
{
    public string strButtonName;
    public EnWndID eWndID;
    public int iIndex;
    public bool bIsCheck;

    public SubFuncButtonData(string name, EnWndID id, int index, bool isCheck)
    {
        strButtonName = name;
        eWndID = id;
        iIndex = index;
        bIsCheck = isCheck;
    }
}

/// <summary>
/// 左侧子功能按钮 + 界面信息
/// </summary>
public class UIFrameUIFullAndDlgLeft : UIFrameBase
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

    public PhalanxBox m_phaSubButton;
    public UIDraggablePanel m_dragPanel;

    /// <summary>
    /// 保存UIButton, 解决phalanx 同步问题
    /// </summary>
    private List<SubFuncButtonData> m_lstSubFuncButtonData;

    void OnDestroy()
    {
        m_dicFuncButton.Clear();
    }

    /// <summary>
    /// 设置副标题内容
    /// </summary>
    /// <param name="str"></param>
    public void SetSubTitle(string str)
    {
        m_labelSubTitle.text = str;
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

        if (prop.VIPlvl > 0)
        {
            m_goVip.SetActive(true);
            Vector3 v3 = m_labelTitle.transform.localPosition;
            float length = m_labelTitle.relativeSize.x * m_labelTitle.transform.localScale.x;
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
        // GetComponentsInChildren includes the anchor's own Transform, so it is skipped to keep
        // the anchor alive; every descendant below it is destroyed at frame end.
        Transform [] Ts = m_anchorRight.GetComponentsInChildren<Transform>();
        if (Ts != null && Ts.Length > 0)
        {
            for (int i = 0; i < Ts.Length; ++i)
            {
                if (Ts[i] != m_anchorRight)
                {
                    Destroy(Ts[i].gameObject);
                }
            }
        }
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
                showPlayerProperty(indexs[i], indexs.Length - 1 - i);
            }
        }
    }
    /// <summary>
    /// Same placement as the header variant (x = -161 - 175*slot), but the widgets are not kept in
    /// a list; clearing relies on the anchor's children.
    /// </summary>
    private void showPlayerProperty(int indexType, int indexPos)
    {
        GameObject go = CommonTool.AddGameObject(PrefabPathManager.Instance.Get("PLAYER_PROPERTY"), new Vector3(-161 + indexPos * -175, -25f, 0f), Vector3.one, Quaternion.identity, true, m_anchorRight.gameObject, "SubFunc_" + indexPos.ToString());
        UIFramePlayerProperty comp = go.GetComponent<UIFramePlayerProperty>();
        comp.Init(indexType);
    }
    #endregion

    public void SetBottomVisiable(bool _value)
    {
        m_goBottom.SetActive(_value);
    }


    #region 其它
    /// <summary>
    /// 返回上一个详细信息界面
    /// </summary>
    /// <param name="go"></param>
    private void OnClickReturnUIFrame(GameObject go)
    {
        if (go == m_buttonReturn)
        {
            m_anchorFuncButton.gameObject.SetActive(true);
            UIFrameMgr.GetInstance().ReturnUIFromFrame();
        }
    }
    #endregion

    #region override
    public override void InitByUIFrameData(UICommonData data)
    {

        // clearPreUIBtnData below resolves to this class's empty method, so no button objects are
        // removed here; the pooled box is instead re-sized by Reset.
        clearPrePlayerProertyData();
        clearPreUIBtnData();
        initPlayerProperty(data.m_lstCharacInfo);

        // showSubFuncButton only appends to this list, so the list has to exist and be empty
        // before initUIBtnData runs.
        if (m_lstSubFuncButtonData == null)
        {
            m_lstSubFuncButtonData = new List<SubFuncButtonData>();
        }
        else
        {
            m_lstSubFuncButtonData.Clear();
        }
        initUIBtnData(data);

        int ItemNum = m_lstSubFuncButtonData.Count;
        // The fill loop reads items[0] through items[ItemNum-1], relying on Reset to have supplied
        // that many pooled items.
        m_phaSubButton.Reset(ItemNum, 1, ItemNum);

        int selectIndex = 0;
        for (int i = 0; i < ItemNum; ++i)
        {
            SubFuncButtonData itemData = m_lstSubFuncButtonData[i];
            m_phaSubButton.items[i].name = "SubFunc_" + itemData.iIndex.ToString();
            SubFuncBtnNew comp = m_phaSubButton.items[i].GetComponent<SubFuncBtnNew>();
            comp.Init(itemData.strButtonName, itemData.eWndID);
            setSubFuncBtnPrompt(m_phaSubButton.items[i], PromptMgr.Instance.GetUIPrompt(itemData.eWndID));
            comp.SetButtonState(itemData.bIsCheck);

            if (itemData.bIsCheck)
            {
                // The last checked button's index wins; with none checked, selectIndex stays 0.
                selectIndex = itemData.iIndex;
            }
            
        }

        // 设置拖拽
        float panelheight = m_dragPanel.gameObject.GetComponent<UIPanel>().clipRange.w;
        //大于实际内容长度可以拖动
        if(Mathf.Abs(ItemNum * m_phaSubButton.m_Spacing.y) > panelheight)
        {
            // Dragging is enabled when ItemNum times the row spacing exceeds the clip height: 8
            // rows at spacing 60 give 480, which exceeds 400.
            m_dragPanel.enabled = true;
            if (Mathf.Abs((selectIndex + 1) * m_phaSubButton.m_Spacing.y) < panelheight)
            {
                // The panel is reset to its start only when the selected row already fits in view.
                // With index 3 at spacing 60, 240 < 400, so it resets; a row past the visible
                // height keeps the current scroll.
                m_dragPanel.ResetPosition();
            }
        }
        else
        {
            m_dragPanel.enabled = false;
        }

        setLabelTitle(data.m_strUIFrameTitleName);

        EnWndID eWndID = (EnWndID)(data.m_iID);
        if (eWndID == EnWndID.eLove || eWndID == EnWndID.eFormationMain)
        {
            m_goLine.SetActive(false);
        }
        else
        {
            m_goLine.SetActive(true);
        }

        m_labelSubTitle.text = string.Empty;
        m_goVip.SetActive(false);
        SetBottomVisiable(true);
    }

    /// <summary>
    /// 保存UIButton 数据 用于phalanx 控件更新Item时设置UI
    /// </summary>
    /// <param name="name"></param>
    /// <param name="wndID"></param>
    /// <param name="index"></param>
    /// <param name="bCheck"></param>
    protected override void showSubFuncButton(string name, EnWndID wndID, int index, bool bCheck)
    {
        // Only records the data; the actual pooled item is set up later in InitByUIFrameData.
        m_lstSubFuncButtonData.Add(new SubFuncButtonData(name,wndID,index,bCheck));  
    }
    protected override void setSubFuncBtnIsEnable(GameObject go, bool isOpen)
    {
        UISprite bgSprite = go.transform.FindChild("Background").gameObject.GetComponent<UISprite>();
        GameObject lockObj = go.transform.FindChild("spriteLock").gameObject;
        if (isOpen)
        {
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

    /// <summary>
    /// The new keyword hides the inherited clearPreUIBtnData with an empty body. Calls in this
    /// class bind here, while code in the base class still reaches its own version.
    /// </summary>
    protected new void clearPreUIBtnData()
    {

    }
    #endregion
}
