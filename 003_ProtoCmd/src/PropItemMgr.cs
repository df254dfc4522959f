using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Builds the item icons (PropItem prefabs, one per PropItemType) under a parent, keeps the icons taken off
/// a parent for reuse, and clears the entries of lists and grids.
/// </summary>
public class PropItemMgr
{
    /// <summary>
    /// Item sub types of the gear a player wears (ItemData.m_SubType).
    /// </summary>
    public enum EnWearItementType
    {
        Weapons = 1,
    }

    private static PropItemMgr m_instance;

    public static PropItemMgr Instance
    {
        get
        {
            if (m_instance == null)
            {
                m_instance = new PropItemMgr();
            }
            return m_instance;
        }
    }

    /// <summary>
    /// Set while the other player's info window is open: tips opened from it show no operate buttons.
    /// </summary>
    public bool InCheckInfoUI;

    private Dictionary<PropItemType, GameObject> m_dicPrefab = new Dictionary<PropItemType, GameObject>();

    // icons taken off their parents, inactive, with the kind they were built as
    private List<KeyValuePair<PropItemType, GameObject>> m_lstPool = new List<KeyValuePair<PropItemType, GameObject>>();
    private Dictionary<GameObject, PropItemType> m_dicItemType = new Dictionary<GameObject, PropItemType>();

    private static string GetPrefabPath(PropItemType type)
    {
        return "Prefabs/UI_New/PropItem/PropItem" + type.ToString();
    }

    private GameObject GetPrefab(PropItemType type)
    {
        GameObject prefab;
        if (!m_dicPrefab.TryGetValue(type, out prefab) || prefab == null)
        {
            prefab = Resources.Load(GetPrefabPath(type), typeof(GameObject)) as GameObject;
            if (prefab != null)
            {
                m_dicPrefab[type] = prefab;
            }
        }
        return prefab;
    }

    /// <summary>
    /// A new icon of this kind under parent. bCanClick: a click with no m_Click handler shows the item's
    /// details. Null when the prefab is not there.
    /// </summary>
    public T AddPropItem<T>(PropItemType type, GameObject parent, bool bCanClick = true) where T : Component
    {
        GameObject prefab = GetPrefab(type);
        if (prefab == null)
        {
            Debug.LogError("PropItem prefab not found: " + GetPrefabPath(type));
            return null;
        }
        GameObject go = NGUITools.AddChild(parent, prefab);
        m_dicItemType[go] = type;
        return SetupItem<T>(go, bCanClick);
    }

    /// <summary>
    /// Like AddPropItem, but reuses an icon of this kind that ClearPropItemObj took off a parent.
    /// </summary>
    public T AddPropItemObjFromPool<T>(PropItemType type, GameObject parent, bool bCanClick = true) where T : Component
    {
        for (int i = 0; i < m_lstPool.Count; i++)
        {
            GameObject go = m_lstPool[i].Value;
            if (go == null)
            {
                m_lstPool.RemoveAt(i);
                i--;
                continue;
            }
            if (m_lstPool[i].Key != type || go.GetComponent<T>() == null)
            {
                continue;
            }
            m_lstPool.RemoveAt(i);
            go.transform.parent = parent.transform;
            go.transform.localPosition = Vector3.zero;
            go.transform.localScale = Vector3.one;
            go.SetActive(true);
            PropItem prop = go.GetComponent<PropItem>();
            if (prop != null)
            {
                prop.SetDefaultValue();
            }
            return SetupItem<T>(go, bCanClick);
        }
        return AddPropItem<T>(type, parent, bCanClick);
    }

    private T SetupItem<T>(GameObject go, bool bCanClick) where T : Component
    {
        PropItem prop = go.GetComponent<PropItem>();
        if (prop != null)
        {
            prop.m_bCanClick = bCanClick;
        }
        return go.GetComponent<T>();
    }

    /// <summary>
    /// A new entry built from prefab under parent.
    /// </summary>
    public GameObject GetGameObject(GameObject parent, GameObject prefab)
    {
        return NGUITools.AddChild(parent, prefab);
    }

    /// <summary>
    /// Destroys every child of parent.
    /// </summary>
    public void ClearObj(GameObject parent)
    {
        if (parent == null)
        {
            return;
        }
        for (int i = parent.transform.childCount - 1; i >= 0; i--)
        {
            GameObject child = parent.transform.GetChild(i).gameObject;
            child.transform.parent = null;
            Object.Destroy(child);
        }
    }

    /// <summary>
    /// Takes the icons built by this manager off parent and keeps them, hidden, for AddPropItemObjFromPool;
    /// other children stay.
    /// </summary>
    public void ClearPropItemObj(GameObject parent)
    {
        if (parent == null)
        {
            return;
        }
        for (int i = parent.transform.childCount - 1; i >= 0; i--)
        {
            GameObject child = parent.transform.GetChild(i).gameObject;
            PropItemType type;
            if (!m_dicItemType.TryGetValue(child, out type))
            {
                continue;
            }
            child.SetActive(false);
            child.transform.parent = null;
            m_lstPool.Add(new KeyValuePair<PropItemType, GameObject>(type, child));
        }
    }

    /// <summary>
    /// ClearPropItemObj, also dropping the rune each icon was showing.
    /// </summary>
    public void ClearPropItemObjWithRune(GameObject parent)
    {
        if (parent == null)
        {
            return;
        }
        for (int i = 0; i < parent.transform.childCount; i++)
        {
            PropItem prop = parent.transform.GetChild(i).GetComponent<PropItem>();
            if (prop != null)
            {
                prop.RunneData = null;
                prop.m_iRunPreId = 0;
            }
        }
        ClearPropItemObj(parent);
    }

    /// <summary>
    /// Forgets the loaded prefabs and the kept icons (on leaving a scene).
    /// </summary>
    public void ClearPropItemPrefabDic()
    {
        m_dicPrefab.Clear();
        for (int i = 0; i < m_lstPool.Count; i++)
        {
            if (m_lstPool[i].Value != null)
            {
                Object.Destroy(m_lstPool[i].Value);
            }
        }
        m_lstPool.Clear();
        m_dicItemType.Clear();
    }
}
