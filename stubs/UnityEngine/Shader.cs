// Stand-in for UnityEngine.Shader: a shader found by name. Shaders are engine assets and none is loaded here,
// so Find gives null, as Unity does for a shader the build lacks.
namespace UnityEngine
{
	public sealed class Shader : Object
	{
		public static Shader Find(string name) => null;
	}
}
