// Stand-in for UnityEngine.AssetBundle: a loaded bundle of assets, the first of them its main asset. Bundles are
// engine assets that this stand-in has none of; a bundle's loads finish at once.
using System;

namespace UnityEngine
{
	public sealed class AssetBundle : Object
	{
		private readonly Object[] m_Assets;

		internal AssetBundle(params Object[] assets)
		{
			m_Assets = assets ?? new Object[0];
		}

		// The bundle in the file at path. The stand-in reads no bundle format: a file that is not there gives null, as
		// the engine answers, and so does a file that is there, with an error saying it cannot be read.
		public static AssetBundle LoadFromFile(string path)
		{
			if (System.IO.File.Exists(path)) Debug.LogError("AssetBundle stand-in cannot read the bundle " + path);
			return null;
		}

		public Object mainAsset => m_Assets.Length > 0 ? m_Assets[0] : null;

		public Object[] LoadAll() => (Object[])m_Assets.Clone();

		// The asset of that name and type (type or a type derived from it), or null.
		public AssetBundleRequest LoadAsync(string name, Type type)
		{
			foreach (Object asset in m_Assets)
			{
				if (asset != null && asset.name == name && type.IsInstanceOfType(asset)) return new AssetBundleRequest(asset);
			}
			return new AssetBundleRequest(null);
		}
	}
}
