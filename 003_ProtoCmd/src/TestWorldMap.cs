using UnityEngine;

/// <summary>
/// Trace log of the world map and the windows built on it.
/// </summary>
public static class TestWorldMap
{
    public static void info(string msg)
    {
        Debug.Log(msg);
    }
}
