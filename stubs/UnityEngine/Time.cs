// Stand-in for UnityEngine.Time: the frame clock, advanced by PlayerLoop.RunFrame.
namespace UnityEngine
{
	public sealed class Time
	{
		private static float s_TimeScale = 1f;

		public static float deltaTime { get; internal set; }
		public static float unscaledDeltaTime { get; private set; }
		public static float time { get; private set; }
		public static float unscaledTime { get; private set; }
		public static float realtimeSinceStartup { get; private set; }
		/// <summary>
		/// Always equals time here; in Unity it restarts from zero whenever a new scene is loaded.
		/// </summary>
		public static float timeSinceLevelLoad => time;
		public static int frameCount { get; private set; }
		public static float fixedDeltaTime { get; set; } = 0.02f;

		public static float timeScale
		{
			get => s_TimeScale;
			set => s_TimeScale = value < 0f ? 0f : value;
		}

		internal static void BeginFrame(float realDelta)
		{
			frameCount++;
			unscaledDeltaTime = realDelta;
			unscaledTime += realDelta;
			realtimeSinceStartup += realDelta;
			deltaTime = realDelta * s_TimeScale;
			time += deltaTime;
		}

		internal static void Reset()
		{
			frameCount = 0;
			deltaTime = unscaledDeltaTime = time = unscaledTime = realtimeSinceStartup = 0f;
			s_TimeScale = 1f;
			fixedDeltaTime = 0.02f;
		}
	}
}
