/*
 * Builds a dialog-style frame whose sub-function buttons form a vertical column on the left or
 * right side, chosen by the serialized m_Type. The close button and the mask both send the player
 * back to the main city. InitByUIFrameData clears and rebuilds the buttons, sets the title, and
 * pushes the dialog forward in depth: further for Center than for Left or Right.
 */
using UnityEngine;

/// <summary>
/// 收取副本 左侧按钮
/// </summary>
public class UIFrameUIDlg : UIFrameBase
{
    public enum FrameDlgType
    {
        Center,
        Left,
        Right
    }
    public GameObject m_goClosebtn;
    public GameObject m_goMask;
    /// <summary>
    /// Set in the inspector; it picks both the button prefab family and the dialog's depth.
    /// </summary>
    [SerializeField]
    private FrameDlgType m_Type = FrameDlgType.Left;

    void Start()
    {
        UIEventListener.Get(m_goClosebtn).onClick = OnCloseClick;
        UIEventListener.Get(m_goMask).onClick = OnCloseClick;
    }

    void OnDestroy()
    {
        m_dicFuncButton.Clear();
    }

    string getFuncBtnPrefabName(bool bCheck)
    {
        // Center matches neither branch and returns an empty string, which makes showSubFuncButton
        // create no buttons at all in Center mode.
        string strPrefab = string.Empty;
        if (m_Type == FrameDlgType.Left)
        {
            strPrefab = "Prefabs/UI_New/UIFrame/FunctionButton_Left";
            if (bCheck)
            {
                strPrefab = "Prefabs/UI_New/UIFrame/FunctionButton_Left_Check";
            }
        }
        else if (m_Type == FrameDlgType.Right)
        {
            strPrefab = "Prefabs/UI_New/UIFrame/FunctionButton_Right";
            if (bCheck)
            {
                strPrefab = "Prefabs/UI_New/UIFrame/FunctionButton_Right_Check";
            }
        }
        return strPrefab;
    }

    void OnCloseClick(GameObject go)
    {
        // The mask click is routed here too, so tapping outside the dialog closes it the same way
        // the close button does.
        UIFrameMgr.GetInstance().returnToMainCity(true);
    }
    #region Info

    #endregion
    #region override
    public override void InitByUIFrameData(UICommonData data)
    {
        clearPreUIBtnData();
        initUIBtnData(data);
        setLabelTitle(data.m_strUIFrameTitleName);
        ///ui main frame
        if (m_Type == FrameDlgType.Center)
        {       
            // The Center dialog sits at z=-200, while side dialogs sit at z=-50.
            transform.localPosition = new Vector3(0, 0, -200);
        }
        else
        {
            transform.localPosition = new Vector3(0, 0, -50);
        }
    }

    protected override void showSubFuncButton(string name, EnWndID wndID, int index, bool bCheck)
    {
        string goKey = getFuncBtnPrefabName(bCheck);
        if (goKey == string.Empty)
        {
            return;
        }
        // Rows step 58 units down from y=172: index 5 lands at y=-118. Unchecked buttons are then
        // nudged right, from x=-4.57 to 5.88.
        GameObject go = CommonTool.AddGameObject(goKey, new Vector3(-4.57f, 172 - index * 58, 0), Vector3.one, Quaternion.identity, true, m_anchorFuncButton.gameObject, "SubFunc_" + index.ToString());
        SubFuncButton comp = go.GetComponent<SubFuncButton>();
        comp.Init( name, wndID);
        setSubFuncBtnPrompt(go, PromptMgr.Instance.GetUIPrompt(wndID));

        if (!bCheck)
        {
            setSubFuncBtnIsEnable(go, UIFrameMgr.GetInstance().CheckUICanOpen(wndID));
            go.transform.localPosition = new Vector3(5.88f, 172 - index * 58, 0);
        }
        m_dicFuncButton.Add(wndID, go);
        // When the button with index 5 is added, the whole column moves to (-458, 32) and shrinks
        // to 0.9 scale to fit the longer list.
        if (index == 5)
        {
            m_anchorFuncButton.gameObject.transform.localPosition = new Vector3(-458, 32, m_anchorFuncButton.transform.localPosition.z);
            m_anchorFuncButton.gameObject.transform.localScale = new Vector3(0.9f, 0.9f, 1f);
        }
    }

    protected override void setSubFuncBtnIsEnable(GameObject go, bool isOpen)
    {
        GameObject lockObj = go.transform.FindChild("spriteLock").gameObject;
        lockObj.SetActive(!isOpen);
    }
    public override void OnInitUIData()
    {
        base.OnInitUIData();
    }

    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        switch (eMsgID)
        {
            case EnWndMsgID.WND_MSG_UIFRAME_CHANGE_TIPS:
                setLabelTitle((string)objParam);
                break;

            case EnWndMsgID.WND_MSG_UIFRAME_UPDATE_FUNCTION_BUTTON_PROMPT:
                UpdateFuncBtnPrompt();
                break;
        }

        return true;
    }
    #endregion
}
