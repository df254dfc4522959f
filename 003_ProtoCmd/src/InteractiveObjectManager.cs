using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The interactive objects of the current level by their ids: each registers itself when it starts.
/// The auto-fight looks here for the closest treasure; the server's answers remove objects.
/// </summary>
public class InteractiveObjectManager
{
    private static InteractiveObjectManager s_instance = null;

    public Dictionary<uint, Interactive_Base> map_InteractiveObject = new Dictionary<uint, Interactive_Base>();

    public static InteractiveObjectManager Instance
    {
        get
        {
            if (null == s_instance)
            {
                s_instance = new InteractiveObjectManager();
            }
            return s_instance;
        }
    }

    public void DestroyInteractive(uint id)
    {
        Interactive_Base interactive;
        if (map_InteractiveObject.TryGetValue(id, out interactive))
        {
            map_InteractiveObject.Remove(id);
            if (null != interactive)
            {
                Object.Destroy(interactive.gameObject);
            }
        }
    }

    /// <summary>
    /// The object id was used up: it and every other object of its kind go.
    /// </summary>
    public void DestroyInteractiveByType(uint id)
    {
        Interactive_Base used;
        if (!map_InteractiveObject.TryGetValue(id, out used) || null == used)
        {
            DestroyInteractive(id);
            return;
        }
        List<uint> ids = new List<uint>();
        foreach (KeyValuePair<uint, Interactive_Base> item in map_InteractiveObject)
        {
            if (null == item.Value || item.Value.type == used.type)
            {
                ids.Add(item.Key);
            }
        }
        foreach (uint each in ids)
        {
            DestroyInteractive(each);
        }
    }

    /// <summary>
    /// The view of the object of this kind (GlobalDataMgr.INTERACTOBJ_KIND) closest to position; null
    /// when there is none.
    /// </summary>
    public EntityViewProp FindClosestInteractive(Vector3 position, int kind)
    {
        EntityViewProp closest = null;
        float closestDis = float.MaxValue;
        foreach (Interactive_Base interactive in map_InteractiveObject.Values)
        {
            if (null == interactive || !IsOfKind(interactive, kind))
            {
                continue;
            }
            EntityViewProp view = interactive.GetComponent<EntityViewProp>();
            if (null == view || view.attProp.IsDead())
            {
                continue;
            }
            float dis = Vector3.Distance(position, interactive.transform.position);
            if (dis < closestDis)
            {
                closestDis = dis;
                closest = view;
            }
        }
        return closest;
    }

    private static bool IsOfKind(Interactive_Base interactive, int kind)
    {
        switch (kind)
        {
            case (int)GlobalDataMgr.INTERACTOBJ_KIND.Treasure:
                return interactive.type == enum_InteractiveObject.元素洞穴_宝箱;
        }
        return false;
    }
}
