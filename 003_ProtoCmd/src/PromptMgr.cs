using System.Collections.Generic;

/// <summary>
/// The badge (red dot) values of the game: per sub-function the value its BaseLogic last reported
/// (above 0 shows the badge), and per window whether any of its sub-functions shows one. The
/// values are written by BaseLogic.UpdatePromptData and read by the windows and frames.
/// </summary>
public class PromptMgr
{
    private static PromptMgr s_Instance;

    private Dictionary<PromptSubType, int> m_dicSubValue = new Dictionary<PromptSubType, int>();
    private Dictionary<EnWndID, bool> m_dicUIPrompt = new Dictionary<EnWndID, bool>();

    public static PromptMgr Instance
    {
        get
        {
            if (s_Instance == null)
            {
                s_Instance = new PromptMgr();
            }
            return s_Instance;
        }
    }

    /// <summary>
    /// Stores the value; true when it differs from the one held (a sub-function never reported
    /// counts as 0).
    /// </summary>
    public bool SetSubFunctionPromptValue(PromptSubType type, int value)
    {
        int old = GetSubFunctionPromptValue(type);
        m_dicSubValue[type] = value;
        return old != value;
    }

    public int GetSubFunctionPromptValue(PromptSubType type)
    {
        int value;
        m_dicSubValue.TryGetValue(type, out value);
        return value;
    }

    public bool GetSubFunctionPrompt(PromptSubType type)
    {
        return GetSubFunctionPromptValue(type) > 0;
    }

    /// <summary>
    /// Stores the window's badge; true when it changed.
    /// </summary>
    public bool SetUIPrompt(EnWndID wId, bool bShow)
    {
        bool old = GetUIPrompt(wId);
        m_dicUIPrompt[wId] = bShow;
        return old != bShow;
    }

    public bool GetUIPrompt(EnWndID wId)
    {
        bool bShow;
        m_dicUIPrompt.TryGetValue(wId, out bShow);
        return bShow;
    }

    /// <summary>
    /// Forgets every badge, as on a switch of account or role.
    /// </summary>
    public void SetDefaultData()
    {
        m_dicSubValue.Clear();
        m_dicUIPrompt.Clear();
    }
}
