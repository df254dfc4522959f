// Stand-in for UnityEngine.Color32: an RGBA colour of bytes.
namespace UnityEngine
{
	public struct Color32
	{
		public byte r;
		public byte g;
		public byte b;
		public byte a;

		public Color32(byte r, byte g, byte b, byte a) { this.r = r; this.g = g; this.b = b; this.a = a; }

		public override string ToString() => $"RGBA({r}, {g}, {b}, {a})";
	}
}
