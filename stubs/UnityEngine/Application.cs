// Stand-in for UnityEngine.Application: the running player (paths, platform, quitting).
using System.IO;
using System.Net.NetworkInformation;

namespace UnityEngine
{
	public sealed class Application
	{
		// Quitting takes effect at the end of the frame: PlayerLoop.QuitRequested tells the player to stop.
		public static void Quit() => PlayerLoop.RequestQuit();

		public static RuntimePlatform platform => PlayerLoop.Platform;

		// The game's data folder: the one that holds the Resources folder.
		public static string dataPath => PlayerLoop.ResourcesFolder != null ? Path.GetDirectoryName(Path.GetFullPath(PlayerLoop.ResourcesFolder)) : Directory.GetCurrentDirectory();

		public static string streamingAssetsPath => Path.Combine(dataPath, "StreamingAssets");

		public static string persistentDataPath => PlayerLoop.PersistentDataPath;

		// No scene files are loaded: the player runs the boot scene built in code.
		public static string loadedLevelName => "";

		// Scenes are engine assets that this player does not hold: loading one is reported, as Unity reports a scene
		// missing from the build, and the objects there are stay.
		public static void LoadLevel(string name) => Debug.LogError("Scene '" + name + "' couldn't be loaded because it has not been added to the build settings.");

		// The same in the background: with no scene to load there is no operation.
		public static AsyncOperation LoadLevelAsync(string name)
		{
			LoadLevel(name);
			return null;
		}

		public static NetworkReachability internetReachability =>
			NetworkInterface.GetIsNetworkAvailable() ? NetworkReachability.ReachableViaLocalAreaNetwork : NetworkReachability.NotReachable;

		// A player has no browser to open; the request is logged.
		public static void OpenURL(string url) => Debug.Log("OpenURL: " + url);
	}
}
