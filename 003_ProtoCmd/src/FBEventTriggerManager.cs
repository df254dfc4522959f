using System.Collections.Generic;

/// <summary>
/// The dungeon event triggers of the current dungeon. Leaving a PvE dungeon clears them: each trigger
/// detaches from its event and the list empties.
/// </summary>
public class FBEventTriggerManager
{
    public static readonly FBEventTriggerManager instance = new FBEventTriggerManager();

    private List<FBEventTrigger> m_listTrigger = new List<FBEventTrigger>();

    public void ClearTrigger()
    {
        foreach (FBEventTrigger trigger in m_listTrigger)
        {
            trigger.EndEventTrigger();
        }
        m_listTrigger.Clear();
    }
}
