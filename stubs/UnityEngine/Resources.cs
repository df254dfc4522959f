// Stand-in for UnityEngine.Resources: loads assets by path from the Resources folder (PlayerLoop.ResourcesFolder).
// Text assets are files there; prefabs and other engine assets are not, so loading them gives null, as in Unity.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public sealed class Resources
	{
		// The extensions Unity imports as TextAsset.
		private static readonly string[] s_TextExtensions = { ".txt", ".csv", ".bytes", ".json", ".xml", ".html", ".htm", ".yaml", ".fnt" };
		private static readonly Dictionary<string, TextAsset> s_Loaded = new Dictionary<string, TextAsset>();

		public static Object Load(string path) => Load(path, typeof(Object));

		public static T Load<T>(string path) where T : Object => Load(path, typeof(T)) as T;

		public static Object Load(string path, Type systemTypeInstance)
		{
			string folder = PlayerLoop.ResourcesFolder;
			if (folder == null || string.IsNullOrEmpty(path) || !systemTypeInstance.IsAssignableFrom(typeof(TextAsset))) return null;
			foreach (string ext in s_TextExtensions)
			{
				string file = Path.Combine(folder, path.Replace('\\', '/') + ext);
				if (!File.Exists(file)) continue;
				if (!s_Loaded.TryGetValue(file, out TextAsset asset) || asset.m_Destroyed)
				{
					asset = new TextAsset(Path.GetFileName(path), File.ReadAllBytes(file));
					s_Loaded[file] = asset;
				}
				return asset;
			}
			return null;
		}

		public static void UnloadAsset(Object assetToUnload)
		{
			if (assetToUnload is TextAsset)
			{
				foreach (KeyValuePair<string, TextAsset> pair in s_Loaded)
				{
					if (pair.Value == (object)assetToUnload)
					{
						s_Loaded.Remove(pair.Key);
						break;
					}
				}
			}
		}

		public static AsyncOperation UnloadUnusedAssets() => new AsyncOperation();

		internal static void Clear() => s_Loaded.Clear();
	}
}
