// Stand-in for UnityEngine.AssetBundleRequest: an asset loading from a bundle; the stand-in's loads finish at once.
namespace UnityEngine
{
	public sealed class AssetBundleRequest : AsyncOperation
	{
		internal AssetBundleRequest(Object asset)
		{
			this.asset = asset;
		}

		public Object asset { get; }
	}
}
