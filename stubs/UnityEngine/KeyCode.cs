// Stand-in for UnityEngine.KeyCode: keyboard keys.
namespace UnityEngine
{
	public enum KeyCode
	{
		None = 0,
		Space = 32,
		Alpha1 = 49,
		Alpha2 = 50,
		Alpha3 = 51,
		Alpha4 = 52,
		Alpha5 = 53
	}
}
