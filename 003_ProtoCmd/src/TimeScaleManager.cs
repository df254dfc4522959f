using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Slows or pauses game time for a while (hit freezes, slow motion on a kill, the pause of the battle
/// HUD, a story or a guide). While scalers run, Time.timeScale is the smallest of their scales; when the
/// last one stops it is 1 again.
/// </summary>
public static class TimeScaleManager
{
    private static List<TimeScale> s_lsScalers = new List<TimeScale>();

    /// <summary>
    /// Scales game time by scale for duration real seconds (0: until StopTimeScaler). A scaler made
    /// with keepOnStopAll is left running by StopAllTimeScaler.
    /// </summary>
    public static TimeScale Scale(float scale, float duration, bool keepOnStopAll = false)
    {
        GameObject go = new GameObject("TimeScale");
        TimeScale scaler = go.AddComponent<TimeScale>();
        scaler.scale = scale;
        scaler.endTime = duration > 0f ? Time.realtimeSinceStartup + duration : 0f;
        scaler.keepOnStopAll = keepOnStopAll;
        s_lsScalers.Add(scaler);
        Apply();
        return scaler;
    }

    public static void StopTimeScaler(TimeScale scaler)
    {
        if (s_lsScalers.Remove(scaler))
        {
            Object.Destroy(scaler.gameObject);
        }
        Apply();
    }

    public static void StopAllTimeScaler()
    {
        TimeScale[] scalers = s_lsScalers.ToArray();
        foreach (TimeScale scaler in scalers)
        {
            if (!scaler.keepOnStopAll)
            {
                StopTimeScaler(scaler);
            }
        }
    }

    private static void Apply()
    {
        s_lsScalers.RemoveAll(s => null == s);
        float scale = 1f;
        foreach (TimeScale scaler in s_lsScalers)
        {
            scale = Mathf.Min(scale, scaler.scale);
        }
        Time.timeScale = scale;
    }
}
