/*
 * Shows a dialog listing sub-function buttons inside a draggable, grid-arranged panel. Buttons are
 * kept per window id and reused: a repeat call for the same window only updates its checked state.
 * Closing through the close button or mask destroys every button, clears the map, and returns to
 * the main city.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 新手目标window
/// </summary>
public class UIFrameUIDlgLeft : UIFrameBase
{
    public enum FrameDlgType
    {
        Center,
        Left,
        Right
    }
    public GameObject m_goClosebtn;
    public GameObject m_goMask;
    public GameObject m_SubFuncBtnPrefab;

    public UIDraggablePanel m_dragPanel;
    [SerializeField]
    private FrameDlgType m_Type = FrameDlgType.Left;

    void Start()
    {
        UIEventListener.Get(m_goClosebtn).onClick = OnCloseClick;
        UIEventListener.Get(m_goMask).onClick = OnCloseClick;
    }

    void OnDestroy()
    {
        // Despite its name, CreateUIButtons destroys every registered button immediately and
        // empties the map; nothing is created here.
        CreateUIButtons();
    }

    void OnCloseClick(GameObject go)
    {
        // DestroyImmediate removes the buttons before the main-city switch runs, rather than at
        // frame end.
        if (m_dicFuncButton.Count > 0)
        {
            foreach (KeyValuePair<EnWndID, GameObject> pair in m_dicFuncButton)
            {
                DestroyImmediate(pair.Value);
            }
            m_dicFuncButton.Clear();
        }
        UIFrameMgr.GetInstance().returnToMainCity(true);
    }

    #region override
    public override void InitByUIFrameData(UICommonData data)
    {
        // Clears all existing buttons first, so showSubFuncButton builds a fresh set for this data
        // instead of reusing old entries.
        CreateUIButtons();
        initUIBtnData(data);
        setLabelTitle(data.m_strUIFrameTitleName);
        transform.localPosition = new Vector3(0, 0, -60);
    }

    private void CreateUIButtons()
    {
        if (m_dicFuncButton.Count > 0)
        {
            foreach (KeyValuePair<EnWndID, GameObject> pair in m_dicFuncButton)
            {
                DestroyImmediate(m_dicFuncButton[pair.Key]);
            }
            m_dicFuncButton.Clear();
        }
    }

    protected override void showSubFuncButton(string name, EnWndID wndID, int index, bool bCheck)
    {
        GameObject obj = null;
        // A button is created only once per window id; later calls for the same id fall through to
        // the state update below.
        if (!m_dicFuncButton.ContainsKey(wndID))
        {
            obj = CommonTool.AddGameObject(m_SubFuncBtnPrefab, m_anchorFuncButton.gameObject);
            obj.name = "SubFunc_" + index.ToString();
            SubFuncBtnNew comp = obj.GetComponent<SubFuncBtnNew>();
            comp.Init(name, wndID);
            setSubFuncBtnPrompt(obj, PromptMgr.Instance.GetUIPrompt(wndID));
            // After each new button the grid is re-laid out and the drag panel reset, so the
            // scroll view matches the current button count.
            m_anchorFuncButton.GetComponent<UIGrid>().Reposition();
            m_dragPanel.ResetPosition();
            m_dicFuncButton.Add(wndID, obj);
        }
        else
        {
            obj = m_dicFuncButton[wndID];
        }
        // Runs for both new and existing buttons, so the checked highlight always follows the
        // latest bCheck.
        obj.GetComponent<SubFuncBtnNew>().SetButtonState(bCheck);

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
