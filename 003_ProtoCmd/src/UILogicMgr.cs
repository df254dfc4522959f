using UnityEngine;

/// <summary>
/// Keeps which feature window is current and which one was current before it, and the one window
/// put aside by ShowWndUIAndCacheCurUI to come back when the frame that covered it closes.
/// </summary>
public class UILogicMgr
{
    private static UILogicMgr s_Instance = null;

    public EnWndID m_curShowWnId = EnWndID.eGameUI_None;
    public EnWndID m_preWnId = EnWndID.eGameUI_None;

    /// <summary>
    /// Window to open when the player is back in the main town after leaving a scene.
    /// </summary>
    public EnWndID GoBackMainTownWindowType = EnWndID.eGameUI_None;

    /// <summary>
    /// Timer of the online PVP match in progress; null while no match is timed.
    /// </summary>
    public PvpTimer pvpTimer = null;

    private EnWndID m_cacheWnId = EnWndID.eGameUI_None;
    private bool m_bShowPowerUpUI = false;

    public static UILogicMgr GetInstance()
    {
        if (s_Instance == null)
        {
            s_Instance = new UILogicMgr();
        }
        return s_Instance;
    }

    /// <summary>
    /// Setting the window that is already current keeps the previous one.
    /// </summary>
    public void SetCurWnId(EnWndID eWndID)
    {
        if (eWndID == m_curShowWnId)
        {
            return;
        }
        m_preWnId = m_curShowWnId;
        m_curShowWnId = eWndID;
    }

    /// <summary>
    /// A window of the UI table that shows no dialog frame; tips, boxes and the frames themselves
    /// are not in the table.
    /// </summary>
    public bool isNormalUI(EnWndID eWndID)
    {
        UICommonData data;
        if (!DictMgr.GetInstance().m_dicUICommonData.TryGetValue((int)eWndID, out data))
        {
            return false;
        }
        return !isDialogUI(data);
    }

    /// <summary>
    /// Frame type 5 is the dialog frame.
    /// </summary>
    public bool isDialogUI(UICommonData data)
    {
        return data.m_iUIFrameType == 5;
    }

    public bool isNoUIFrameUI(UICommonData data)
    {
        return UIFrameMgr.GetInstance().GetWndFrameType((EnWndID)data.m_iID) == EnWndID.eGameUI_None;
    }

    /// <summary>
    /// Called before a window opens. A normal window becomes the current one; with bCacheCurUI the
    /// current window, if shown, is hidden and kept to be shown again by ShowCacheWndId.
    /// </summary>
    public void CheckHideCurWnd(EnWndID eWndID, bool bCacheCurUI)
    {
        if (!isNormalUI(eWndID))
        {
            return;
        }

        EnWndID eCurWndID = m_curShowWnId;
        if (bCacheCurUI && eCurWndID != eWndID && UIManager.GetInstance().IsVisable(eCurWndID))
        {
            m_cacheWnId = eCurWndID;
            UIManager.GetInstance().HideWndUI(eCurWndID);
        }
        SetCurWnId(eWndID);
    }

    public bool HasCacheWndId()
    {
        return m_cacheWnId != EnWndID.eGameUI_None;
    }

    /// <summary>
    /// The cache is emptied before the window opens, so it is shown once.
    /// </summary>
    public void ShowCacheWndId()
    {
        if (!HasCacheWndId())
        {
            return;
        }
        EnWndID eWndID = m_cacheWnId;
        ClearCacheWndId();
        UIManager.GetInstance().ShowWndUI(eWndID);
    }

    public void ClearCacheWndId()
    {
        m_cacheWnId = EnWndID.eGameUI_None;
    }

    /// <summary>
    /// The power-up window opens on the next load of the main city.
    /// </summary>
    public void ShowPowerUpUIWhenEnterMainCity()
    {
        m_bShowPowerUpUI = true;
    }

    /// <summary>
    /// Called when a scene has loaded: a window cached in the old scene is not brought back. Back in
    /// the main city, the window asked for on leaving and the power-up window are opened.
    /// </summary>
    public void initLevelLoadOverData()
    {
        ClearCacheWndId();

        if (!GlobalRuntimeDataMgr.GetInstance().IsInMainCity())
        {
            return;
        }
        if (GoBackMainTownWindowType != EnWndID.eGameUI_None && GoBackMainTownWindowType != EnWndID.eMainCity_Main)
        {
            UIManager.GetInstance().ShowWndUI(GoBackMainTownWindowType);
        }
        GoBackMainTownWindowType = EnWndID.eGameUI_None;
        if (m_bShowPowerUpUI)
        {
            m_bShowPowerUpUI = false;
            UIManager.GetInstance().ShowWndUI(EnWndID.ePowerHelp);
        }
    }

    /// <summary>
    /// Back to the state of a new login.
    /// </summary>
    public void SetDefault()
    {
        m_curShowWnId = EnWndID.eGameUI_None;
        m_preWnId = EnWndID.eGameUI_None;
        GoBackMainTownWindowType = EnWndID.eGameUI_None;
        m_bShowPowerUpUI = false;
        ClearCacheWndId();
    }
}
