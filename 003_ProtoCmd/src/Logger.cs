using UnityEngine;

/// <summary>
/// The network classes' log: each line is tagged with its LoggerType and goes to the engine's log.
/// </summary>
public static class Logger
{
    public static void Info(LoggerType type, string msg)
    {
        Debug.Log("[" + type + "] " + msg);
    }

    public static void Error(LoggerType type, string msg)
    {
        Debug.LogError("[" + type + "] " + msg);
    }
}
