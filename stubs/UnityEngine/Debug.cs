// Stand-in for UnityEngine.Debug: log lines go to standard output.
using System;

namespace UnityEngine
{
	public sealed class Debug
	{
		public static void Log(object message) => PlayerLoop.Log(LogType.Log, Convert.ToString(message));
		/// <summary>
		/// The context is ignored here; in Unity it marks the object that the Console entry
		/// selects.
		/// </summary>
		public static void Log(object message, Object context) => Log(message);
		public static void LogWarning(object message) => PlayerLoop.Log(LogType.Warning, "Warning: " + message);
		public static void LogWarning(object message, Object context) => LogWarning(message);
		public static void LogError(object message) => PlayerLoop.Log(LogType.Error, "Error: " + message);
		public static void LogError(object message, Object context) => LogError(message);
		public static void LogException(Exception exception) => PlayerLoop.Log(LogType.Exception, "Exception: " + exception);
		public static void LogException(Exception exception, Object context) => LogException(exception);

		// Pauses the editor; a player has nothing to pause.
		public static void Break() { }
	}
}
