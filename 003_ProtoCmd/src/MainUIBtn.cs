using UnityEngine;

/// <summary>
/// One function button of the main-city HUD, made from a row of the UI table: its window, icon,
/// lock, red dot and highlight, and the activity window it opens while one of its activities runs.
/// The sprite and objects are the button prefab's.
/// </summary>
public class MainUIBtn : MonoBehaviour
{
    public UISprite m_spriteIcon;
    public GameObject m_goLock;
    public GameObject m_goPrompt;
    public GameObject m_goEffect;

    public EnWndID mWid;

    public bool m_bIsLock;

    /// <summary>
    /// True while one of the button's activities is in its open time; m_iOpenActIndex is then that
    /// activity's index in the row's activity lists, else -1.
    /// </summary>
    public bool IsActivitTime;
    public int m_iOpenActIndex = -1;

    private UICommonData m_data;
    private bool m_bPrompt;

    public bool IsPrompt
    {
        get { return m_bPrompt; }
    }

    public void InitData(UICommonData data)
    {
        m_data = data;
        mWid = (EnWndID)data.m_iID;
        SetIcon(data.m_strIconName);
        SetPrompt(false);
        UpdateCheckInActivity();
    }

    public void SetIcon(string iconName, bool bLock = false)
    {
        m_bIsLock = bLock;
        if (m_spriteIcon != null)
        {
            m_spriteIcon.spriteName = iconName;
            m_spriteIcon.MakePixelPerfect();
        }
        if (m_goLock != null)
        {
            m_goLock.SetActive(bLock);
        }
    }

    public void SetPrompt(bool bPrompt)
    {
        m_bPrompt = bPrompt;
        if (m_goPrompt != null)
        {
            m_goPrompt.SetActive(bPrompt);
        }
    }

    /// <summary>
    /// Shows or hides the highlight effect, the red dot and the button itself.
    /// </summary>
    public void setPromptVisiable(bool bEffect, bool bPrompt, bool bVisible)
    {
        if (m_goEffect != null)
        {
            m_goEffect.SetActive(bEffect);
        }
        SetPrompt(bPrompt);
        gameObject.SetActive(bVisible);
    }

    /// <summary>
    /// Finds the first of the row's activities now in its open time.
    /// </summary>
    public void UpdateCheckInActivity()
    {
        IsActivitTime = false;
        m_iOpenActIndex = -1;
        if (m_data == null || m_data.m_lstActIds == null)
            return;

        for (int i = 0; i < m_data.m_lstActIds.Length; i++)
        {
            if (m_data.m_lstActIds[i] != 0 && ActivityMgr.Instance.CheckActivityInOpenTime(m_data.m_lstActIds[i]))
            {
                IsActivitTime = true;
                m_iOpenActIndex = i;
                return;
            }
        }
    }
}
