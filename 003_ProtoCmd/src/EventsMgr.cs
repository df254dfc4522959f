using System.Collections.Generic;

/// <summary>
/// Named game events. Handlers are attached under an event name, and TriigerEvent calls every
/// handler attached under that name, in the order they were attached, with the event's data.
/// </summary>
public class EventsMgr
{
    public delegate void CommonEvent(object data);

    private static EventsMgr s_Instance = null;

    private Dictionary<string, CommonEvent> m_dicEvents = new Dictionary<string, CommonEvent>();

    public static EventsMgr GetInstance()
    {
        if (s_Instance == null)
        {
            s_Instance = new EventsMgr();
        }
        return s_Instance;
    }

    public void AttachEvent(string strEventName, CommonEvent handler)
    {
        CommonEvent handlers;
        m_dicEvents.TryGetValue(strEventName, out handlers);
        m_dicEvents[strEventName] = handlers + handler;
    }

    /// <summary>
    /// Removes the last attachment of the handler under this name; a handler not attached is
    /// ignored.
    /// </summary>
    public void DetachEvent(string strEventName, CommonEvent handler)
    {
        CommonEvent handlers;
        if (!m_dicEvents.TryGetValue(strEventName, out handlers))
        {
            return;
        }
        handlers -= handler;
        if (handlers == null)
        {
            m_dicEvents.Remove(strEventName);
        }
        else
        {
            m_dicEvents[strEventName] = handlers;
        }
    }

    /// <summary>
    /// The handlers are taken before any runs, so a handler that attaches or detaches during the
    /// call changes only later triggers.
    /// </summary>
    public void TriigerEvent(string strEventName, object data = null)
    {
        CommonEvent handlers;
        if (m_dicEvents.TryGetValue(strEventName, out handlers))
        {
            handlers(data);
        }
    }
}
