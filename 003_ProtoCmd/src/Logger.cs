using UnityEngine;

/// <summary>
/// The game's log: a line tagged with its source (LoggerType), written to the engine log; args, when given,
/// fill the message's {0}, {1}, ... places.
/// </summary>
public static class Logger
{
    public static void Error(LoggerType type, string message, params object[] args)
    {
        Debug.LogError(Line(type, message, args));
    }

    public static void Info(LoggerType type, string message, params object[] args)
    {
        Debug.Log(Line(type, message, args));
    }

    private static string Line(LoggerType type, string message, object[] args)
    {
        if (args != null && args.Length > 0)
        {
            message = string.Format(message, args);
        }
        return "[" + type + "] " + message;
    }
}
