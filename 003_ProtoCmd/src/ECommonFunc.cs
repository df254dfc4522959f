using UnityEngine;

/// <summary>
/// Parsing helpers for the values the story and animation scripts keep as text.
/// </summary>
public static class ECommonFunc
{
    /// <summary>
    /// "x y z" split by separator gives (x, y, z); missing parts are 0.
    /// </summary>
    public static Vector3 StringToVector3(string text, char separator)
    {
        string[] parts = text.Trim().Split(separator);
        Vector3 v = Vector3.zero;
        if (parts.Length > 0) v.x = float.Parse(parts[0]);
        if (parts.Length > 1) v.y = float.Parse(parts[1]);
        if (parts.Length > 2) v.z = float.Parse(parts[2]);
        return v;
    }
}
