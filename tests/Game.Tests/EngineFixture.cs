// Shared by every test that uses the engine stand-in's static state (objects, the frame loop, Time, Resources,
// PlayerPrefs): put the test class in [Collection("Engine")] and call EngineLoop.Reset() in its constructor.
using System;
using System.IO;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	[CollectionDefinition("Engine", DisableParallelization = true)]
	public class EngineCollection
	{
	}

	public static class EngineLoop
	{
		private static string s_PrefsFile;

		// The checkout root: the folder holding Game.sln, found by walking up from the test assembly.
		public static string RepoRoot
		{
			get
			{
				for (DirectoryInfo d = new DirectoryInfo(AppContext.BaseDirectory); d != null; d = d.Parent)
				{
					if (File.Exists(Path.Combine(d.FullName, "Game.sln"))) return d.FullName;
				}
				throw new InvalidOperationException("Game.sln not found above the test assembly");
			}
		}

		public static string ResourcesFolder => Path.Combine(RepoRoot, "003_ProtoCmd", "Resources");

		// Destroys every object, clears the clock and timers, points Resources at 003_ProtoCmd/Resources and
		// PlayerPrefs at a new empty temp file.
		public static void Reset()
		{
			PlayerLoop.Reset();
			if (s_PrefsFile != null) File.Delete(s_PrefsFile);
			s_PrefsFile = Path.Combine(Path.GetTempPath(), "game-tests-prefs-" + Guid.NewGuid().ToString("N") + ".json");
			PlayerLoop.ResourcesFolder = ResourcesFolder;
			PlayerLoop.PlayerPrefsFile = s_PrefsFile;
		}

		public static void RunFrames(int count, float deltaTime = 1f / 30f)
		{
			for (int i = 0; i < count; i++) PlayerLoop.RunFrame(deltaTime);
		}
	}
}
