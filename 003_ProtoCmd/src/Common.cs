using UnityEngine;

/// <summary>
/// Small helpers shared by the scripts: finding a named bone or point in a model, formatting a count
/// of seconds.
/// </summary>
public static class Common
{
    /// <summary>
    /// The first transform named name below root (root included), searched depth first; null when
    /// there is none.
    /// </summary>
    public static Transform FindTransformInChild(Transform root, string name)
    {
        if (null == root)
        {
            return null;
        }
        if (root.name == name)
        {
            return root;
        }
        for (int i = 0; i < root.childCount; i++)
        {
            Transform found = FindTransformInChild(root.GetChild(i), name);
            if (null != found)
            {
                return found;
            }
        }
        return null;
    }

    /// <summary>
    /// Seconds as minutes and seconds, e.g. 75 gives "01:15".
    /// </summary>
    public static string SecondsToMinAndSec(int seconds)
    {
        return string.Format("{0:D2}:{1:D2}", seconds / 60, seconds % 60);
    }
}
