// Stand-in for UnityEngine.Rigidbody: a physics body. Its settings are kept; no simulation runs, so only
// MovePosition and position move it.
namespace UnityEngine
{
	public sealed class Rigidbody : Component
	{
		public float mass { get; set; } = 1f;
		public float drag { get; set; }
		public bool useGravity { get; set; } = true;
		public float sleepVelocity { get; set; } = 0.14f;
		public Vector3 velocity { get; set; }

		public Vector3 position
		{
			get => transform.position;
			set => transform.position = value;
		}

		public void MovePosition(Vector3 position) => transform.position = position;
	}
}
