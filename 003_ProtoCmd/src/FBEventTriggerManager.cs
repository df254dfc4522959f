using System.Collections.Generic;

/// <summary>
/// The dungeon event triggers of the current dungeon: a PvE dungeon's scene, once ready, makes one trigger per row
/// of its event table (FBEvent_ and the level id). Leaving a PvE dungeon clears them: each trigger
/// detaches from its event and the list empties.
/// </summary>
public class FBEventTriggerManager
{
    public static readonly FBEventTriggerManager instance = new FBEventTriggerManager();

    private List<FBEventTrigger> m_listTrigger = new List<FBEventTrigger>();

    public void InitTrigger(uint fbID)
    {
        ClearTrigger();
        DictMgr.GetInstance().LoadFBEventDataCsv(fbID);
        foreach (FBEventData data in DictMgr.GetInstance().m_listFBEventData)
        {
            m_listTrigger.Add(new FBEventTrigger(data));
        }
    }

    public void ClearTrigger()
    {
        foreach (FBEventTrigger trigger in m_listTrigger)
        {
            trigger.EndEventTrigger();
        }
        m_listTrigger.Clear();
    }
}
