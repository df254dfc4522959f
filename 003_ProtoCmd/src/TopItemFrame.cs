using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One board of a ranking window (NeoTopUIBaseController): its rows in a grid inside a draggable panel, and
/// the player's own row, which sits apart.
/// </summary>
public class TopItemFrame : MonoBehaviour
{
    public UIGrid m_grid;
    public UIDraggablePanel m_panel;

    [HideInInspector]
    public EnWndID m_ID;
    [HideInInspector]
    public List<GameObject> itemList = new List<GameObject>();
    [HideInInspector]
    public GameObject m_selfItem;

    /// <summary>
    /// Removes every row, the player's own included, before a new reply is shown.
    /// </summary>
    public void Clear()
    {
        foreach (GameObject item in itemList)
        {
            Destroy(item);
        }
        itemList.Clear();
        if (m_selfItem != null)
        {
            Destroy(m_selfItem);
            m_selfItem = null;
        }
    }
}
