// Stand-in for UnityEngine.Random: random numbers.
namespace UnityEngine
{
	public sealed class Random
	{
		private static readonly System.Random s_Random = new System.Random();

		public static float value => (float)s_Random.NextDouble();

		// Integer range: min inclusive, max exclusive (min when they are equal).
		public static int Range(int min, int max) => min < max ? s_Random.Next(min, max) : min;

		// Float range: both ends inclusive.
		public static float Range(float min, float max) => min + (float)s_Random.NextDouble() * (max - min);

		public static Vector2 insideUnitCircle
		{
			get
			{
				float angle = Range(0f, Mathf.PI * 2f);
				float r = Mathf.Sqrt(value);
				return new Vector2(Mathf.Cos(angle) * r, Mathf.Sin(angle) * r);
			}
		}

		private static Vector3 onUnitSphere
		{
			get
			{
				float z = Range(-1f, 1f);
				float angle = Range(0f, Mathf.PI * 2f);
				float r = Mathf.Sqrt(1f - z * z);
				return new Vector3(Mathf.Cos(angle) * r, Mathf.Sin(angle) * r, z);
			}
		}

		public static Vector3 insideUnitSphere => onUnitSphere * Mathf.Pow(value, 1f / 3f);
	}
}
