using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Icons by icon id (the Icon table: atlas and sprite name per id; an item's icon id is its base id) and the
/// atlases they sit in, loaded once by name from Resources.
/// </summary>
public class IconMgr
{
    private static IconMgr m_instance;

    private Dictionary<string, UIAtlas> m_dicAtlas = new Dictionary<string, UIAtlas>();

    public static IconMgr GetInstance()
    {
        if (m_instance == null)
        {
            m_instance = new IconMgr();
        }
        return m_instance;
    }

    /// <summary>
    /// The sprite name of an icon id, empty when the Icon table has no such id.
    /// </summary>
    public string GetSpriteName(int iconId)
    {
        Icon icon;
        if (DictMgr.GetInstance().m_IconDic.TryGetValue(iconId, out icon))
        {
            return icon.m_IconName;
        }
        return string.Empty;
    }

    public UIAtlas LoadAtlasByIconId(int iconId)
    {
        Icon icon;
        if (DictMgr.GetInstance().m_IconDic.TryGetValue(iconId, out icon))
        {
            return LoadAtlasByName(icon.m_atlasPath);
        }
        return null;
    }

    /// <summary>
    /// The atlas prefab of that name under Resources; null (and not cached) when it is not there.
    /// </summary>
    public UIAtlas LoadAtlasByName(string name)
    {
        UIAtlas atlas;
        if (m_dicAtlas.TryGetValue(name, out atlas))
        {
            return atlas;
        }
        GameObject go = Resources.Load(name, typeof(GameObject)) as GameObject;
        if (go == null)
        {
            return null;
        }
        atlas = go.GetComponent<UIAtlas>();
        m_dicAtlas[name] = atlas;
        return atlas;
    }
}
