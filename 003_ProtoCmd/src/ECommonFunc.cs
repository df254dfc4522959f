using UnityEngine;

/// <summary>
/// Small conversions of table text.
/// </summary>
public class ECommonFunc
{
    /// <summary>"x y z" (parts split by separator) to a Vector3; a part that is not a number throws.</summary>
    public static Vector3 StringToVector3(string text, char separator)
    {
        string[] parts = text.Split(separator);
        return new Vector3(float.Parse(parts[0]), float.Parse(parts[1]), float.Parse(parts[2]));
    }
}
