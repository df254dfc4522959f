using System.Collections.Generic;

/// <summary>
/// Keeps the parts that answer combat events, by event id (EventIDMaker.Make), each once per id, in the
/// order they were added (the camera shake listens for its shake event).
/// </summary>
public class EventManager
{
    private static EventManager m_instance;

    private Dictionary<ushort, List<IEventResponseListener>> m_dicListeners = new Dictionary<ushort, List<IEventResponseListener>>();

    public static EventManager GetInstance()
    {
        if (m_instance == null)
        {
            m_instance = new EventManager();
        }
        return m_instance;
    }

    public void AddListener(IEventResponseListener listener, ushort eventId)
    {
        List<IEventResponseListener> listeners;
        if (!m_dicListeners.TryGetValue(eventId, out listeners))
        {
            listeners = new List<IEventResponseListener>();
            m_dicListeners.Add(eventId, listeners);
        }
        if (!listeners.Contains(listener))
        {
            listeners.Add(listener);
        }
    }
}
