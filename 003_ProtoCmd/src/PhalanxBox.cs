using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Lays out copies of an item template in rows and columns under itself: Reset(rows, cols, count) keeps exactly
/// count items (making copies of m_goTemplate or destroying the extra ones) and puts item i in row i / cols,
/// column i % cols, m_Spacing apart (x between columns, y between rows). The callers fill items afterwards.
/// </summary>
public class PhalanxBox : MonoBehaviour
{
    public GameObject m_goTemplate;
    public Vector2 m_Spacing = new Vector2(100f, -100f);
    public List<GameObject> items = new List<GameObject>();

    public void Reset(int rows, int cols, int count)
    {
        if (m_goTemplate != null)
        {
            m_goTemplate.SetActive(false);
        }
        while (items.Count > count)
        {
            GameObject last = items[items.Count - 1];
            items.RemoveAt(items.Count - 1);
            if (last != null)
            {
                Destroy(last);
            }
        }
        while (items.Count < count && m_goTemplate != null)
        {
            GameObject item = Instantiate(m_goTemplate) as GameObject;
            item.transform.parent = transform;
            item.transform.localScale = Vector3.one;
            items.Add(item);
        }
        int perRow = cols > 0 ? cols : 1;
        for (int i = 0; i < items.Count; i++)
        {
            items[i].SetActive(true);
            items[i].transform.localPosition = new Vector3((i % perRow) * m_Spacing.x, (i / perRow) * m_Spacing.y, 0f);
        }
    }
}
