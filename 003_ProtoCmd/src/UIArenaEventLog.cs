using ProtoCmd;
using UnityEngine;

/// <summary>
/// The arena's challenge log panel (ArenaPanel): one row per record of the server's log.
/// </summary>
public class UIArenaEventLog : MonoBehaviour
{
    public UIGrid m_grid;
    public GameObject m_itemPrefab;
    public UILabel m_labelEmpty;

    private System.Collections.Generic.List<GameObject> m_items = new System.Collections.Generic.List<GameObject>();

    public void Init(RsqPvAiFightLog log)
    {
        foreach (GameObject item in m_items)
        {
            Destroy(item);
        }
        m_items.Clear();
        for (int i = 0; i < log.records.Count; i++)
        {
            m_items.Add(NGUITools.AddChild(m_grid.gameObject, m_itemPrefab));
        }
        m_labelEmpty.gameObject.SetActive(log.records.Count == 0);
        m_grid.repositionNow = true;
    }
}
