using UnityEngine;

/// <summary>
/// The trial window's panel for choosing the level of an activity: one entry (ItemEnter) per level
/// of the activity, laid out by the grid, each opening its level when clicked.
/// </summary>
public class ChoiceDialog : MonoBehaviour
{
    public UIGrid m_grid;

    /// <summary>The entry copied for each level.</summary>
    public GameObject m_goItemEnter;

    public void Init(ActivityUI data)
    {
        for (int i = m_grid.transform.childCount - 1; i >= 0; i--)
        {
            Object.Destroy(m_grid.transform.GetChild(i).gameObject);
        }
        foreach (int level in data.levelList)
        {
            GameObject go = NGUITools.AddChild(m_grid.gameObject, m_goItemEnter);
            go.SetActive(true);
            go.GetComponent<ItemEnter>().Init(level, data);
        }
        m_grid.Reposition();
    }
}
