// Stand-in for the Unity player: it does the engine's part of starting the game and no more. It points the engine
// stand-in at the Resources folder and a PlayerPrefs file, loads the boot scene (one object holding the GameMain
// script, as the scene holds it) and runs frames until Application.Quit or the frame count given.
//
//   Player [--frames N] [--fps N] [--resources DIR] [--prefs FILE]
//     --frames N       stop after N frames (default: run until Application.Quit)
//     --fps N          frames per second, paced in real time (default 30)
//     --resources DIR  the Resources folder (default: 003_ProtoCmd/Resources of the checkout)
//     --prefs FILE     the PlayerPrefs file (default: PlayerPrefs.json beside the Player)
using System;
using System.IO;
using System.Threading;
using UnityEngine;

namespace Player
{
	public static class Program
	{
		// The boot scene: the object and the script it holds (the script is found by name, as a scene refers to it).
		private const string BootObject = "GameMain";
		private const string BootScript = "GameMain, Game";

		public static int Main(string[] args)
		{
			int frames = -1;
			int fps = 30;
			string resources = null;
			string prefs = Path.Combine(AppContext.BaseDirectory, "PlayerPrefs.json");
			for (int i = 0; i < args.Length; i++)
			{
				string value = i + 1 < args.Length ? args[i + 1] : null;
				switch (args[i])
				{
				case "--frames": frames = int.Parse(value); i++; break;
				case "--fps": fps = Math.Max(1, int.Parse(value)); i++; break;
				case "--resources": resources = value; i++; break;
				case "--prefs": prefs = value; i++; break;
				default:
					Console.Error.WriteLine("usage: Player [--frames N] [--fps N] [--resources DIR] [--prefs FILE]");
					return 2;
				}
			}
			resources = resources ?? FindResources();
			if (resources == null)
			{
				Console.Error.WriteLine("No checkout (Game.sln) above this folder: give --resources");
				return 1;
			}
			PlayerLoop.ResourcesFolder = Path.GetFullPath(resources);
			PlayerLoop.PlayerPrefsFile = Path.GetFullPath(prefs);

			LoadBootScene();

			// Each frame gets the real time since the last one (at most a third of a second, as Unity caps it).
			System.Diagnostics.Stopwatch clock = System.Diagnostics.Stopwatch.StartNew();
			double frameTime = 1.0 / fps;
			double last = 0;
			for (int frame = 0; frames < 0 || frame < frames; frame++)
			{
				double now = clock.Elapsed.TotalSeconds;
				double wait = last + frameTime - now;
				if (wait > 0)
				{
					Thread.Sleep(TimeSpan.FromSeconds(wait));
					now = clock.Elapsed.TotalSeconds;
				}
				float delta = frame == 0 ? (float)frameTime : (float)Math.Min(now - last, 1.0 / 3.0);
				last = now;
				PlayerLoop.RunFrame(delta);
				if (PlayerLoop.QuitRequested) break;
			}
			PlayerLoop.Reset();
			return 0;
		}

		private static void LoadBootScene()
		{
			GameObject boot = new GameObject(BootObject);
			Type script = Type.GetType(BootScript);
			if (script == null)
			{
				Debug.LogWarning("The referenced script on this Behaviour (Game Object '" + BootObject + "') is missing!");
				return;
			}
			boot.AddComponent(script);
		}

		// 003_ProtoCmd/Resources of the checkout that holds Game.sln, found from the working folder or the Player's.
		private static string FindResources()
		{
			foreach (string start in new[] { Directory.GetCurrentDirectory(), AppContext.BaseDirectory })
			{
				for (DirectoryInfo d = new DirectoryInfo(start); d != null; d = d.Parent)
				{
					if (File.Exists(Path.Combine(d.FullName, "Game.sln"))) return Path.Combine(d.FullName, "003_ProtoCmd", "Resources");
				}
			}
			return null;
		}
	}
}
