// Stand-in for UnityEngine.LayerMask: a bit per layer. The project's own layer names are set in its settings,
// which are not here: Unity's built-in names keep their numbers and each other name gets the next free user
// layer (8 to 31) the first time it is asked for, so every name has one layer for the run.
using System.Collections.Generic;

namespace UnityEngine
{
	public struct LayerMask
	{
		private static readonly Dictionary<string, int> s_Layers = new Dictionary<string, int>
		{
			{ "Default", 0 }, { "TransparentFX", 1 }, { "Ignore Raycast", 2 }, { "Water", 4 }, { "UI", 5 }
		};
		private static int s_NextUserLayer = 8;

		public int value { get; set; }

		public static int NameToLayer(string layerName)
		{
			if (string.IsNullOrEmpty(layerName)) return -1;
			lock (s_Layers)
			{
				if (s_Layers.TryGetValue(layerName, out int layer)) return layer;
				if (s_NextUserLayer > 31) return -1;
				s_Layers[layerName] = s_NextUserLayer;
				return s_NextUserLayer++;
			}
		}

		public static implicit operator int(LayerMask mask) => mask.value;
		public static implicit operator LayerMask(int intVal) => new LayerMask { value = intVal };
	}
}
