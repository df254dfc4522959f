using UnityEngine;

/// <summary>
/// Holds a command type and context. The checked flag starts false and, once set, has no way back.
/// </summary>
public class ActorCmdEvent
{
    private object m_objContext;

    private int m_iType;

    private bool m_blHasChecked;

    public ActorCmdEvent(object objContext, int type)
    {
        m_objContext = objContext;
        m_iType = type;
    }

    public void CheckCmd()
    {
        m_blHasChecked = true;
    }

    public bool HasChecked()
    {
        return m_blHasChecked;
    }

    public object GetContext()
    {
        return m_objContext;
    }

    public int GetCmdType()
    {
		return m_iType;
    }
}
