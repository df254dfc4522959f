/// <summary>
/// Base of the feature managers (tasks, bounties, mail, friends, legion, ...): each answers for the
/// badges of its windows and can be reset to its empty state. A window's badges are its
/// sub-functions in the PromptData table; UpdatePromptData asks CheckSubFunctionPrompt for each of
/// them and stores the answers in PromptMgr.
/// </summary>
public abstract class BaseLogic
{
    /// <summary>
    /// Recomputes the window's sub-function badges and its own badge (shown when any
    /// sub-function's value is above 0). Returns true when any of them changed. A window the
    /// PromptData table does not list changes nothing.
    /// </summary>
    public virtual bool UpdatePromptData(EnWndID wId)
    {
        PromptData data;
        if (!DictMgr.GetInstance().m_dicPromptData.TryGetValue(wId, out data))
        {
            return false;
        }
        bool bChanged = false;
        bool bShow = false;
        for (int i = 0; i < data.m_arraySubIds.Length; ++i)
        {
            PromptSubType type = (PromptSubType)data.m_arraySubIds[i];
            int value = CheckSubFunctionPrompt(type);
            bChanged |= PromptMgr.Instance.SetSubFunctionPromptValue(type, value);
            bShow |= value > 0;
        }
        bChanged |= PromptMgr.Instance.SetUIPrompt(wId, bShow);
        return bChanged;
    }

    /// <summary>
    /// The badge value of one sub-function: above 0 shows it. The base shows none.
    /// </summary>
    public virtual int CheckSubFunctionPrompt(PromptSubType type)
    {
        return 0;
    }

    /// <summary>
    /// Refreshes the window's badges; updateUI also tells the windows showing them.
    /// </summary>
    public virtual void UpdatePromptByWndID(EnWndID wId, bool updateUI = false)
    {
        UpdatePromptData(wId);
    }

    /// <summary>
    /// Refreshes the badges of all the manager's windows.
    /// </summary>
    public virtual void UpdatePrompt()
    {
    }

    /// <summary>
    /// Whether the window's main-city button shows; the base shows it.
    /// </summary>
    public virtual bool IsShowMainIcon(EnWndID wid)
    {
        return true;
    }

    /// <summary>
    /// The state of the window's main-city icon: 1 shows its second icon. The base shows the first.
    /// </summary>
    public virtual int GetMainIconState(EnWndID wid)
    {
        return 0;
    }

    /// <summary>
    /// Back to the empty state, as on a switch of account or role.
    /// </summary>
    public virtual void SetDefaultData()
    {
    }
}
