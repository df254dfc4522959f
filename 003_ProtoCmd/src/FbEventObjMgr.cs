using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The scene objects of the current dungeon that carry an event id (BaseFbEventObj): MonsterManager
/// registers each spawned monster under its event id, the event judge looks up the object of an
/// event by that id, and entering a new scene clears the list. A later object under the same id
/// replaces the earlier one.
/// </summary>
public class FbEventObjMgr
{
    private static FbEventObjMgr Instance;

    private Dictionary<int, GameObject> m_dicObj = new Dictionary<int, GameObject>();

    public static FbEventObjMgr GetInstance()
    {
        if (Instance == null)
        {
            Instance = new FbEventObjMgr();
        }
        return Instance;
    }

    public void AddObj(int eventId, GameObject obj)
    {
        m_dicObj[eventId] = obj;
    }

    /// <summary>
    /// Null when no object is registered under the id.
    /// </summary>
    public GameObject GetObjById(int eventId)
    {
        GameObject obj;
        m_dicObj.TryGetValue(eventId, out obj);
        return obj;
    }

    public void ClearObjDic()
    {
        m_dicObj.Clear();
    }
}
