// Stand-in for UnityEngine.Camera: projects between the world and the screen (Screen.width x Screen.height),
// in perspective (fieldOfView) or orthographic (orthographicSize). Camera.main is the first enabled camera
// tagged "MainCamera". Nothing is rendered.
namespace UnityEngine
{
	public sealed class Camera : Behaviour
	{
		public float fieldOfView { get; set; } = 60f;
		public float nearClipPlane { get; set; } = 0.3f;
		public float farClipPlane { get; set; } = 1000f;
		public bool orthographic { get; set; }
		public float orthographicSize { get; set; } = 5f;
		public Color backgroundColor { get; set; } = new Color(0.19f, 0.3f, 0.47f, 0f);
		public int cullingMask { get; set; } = -1;
		public RenderTexture targetTexture { get; set; }

		public static Camera main => PlayerLoop.FindCamera("MainCamera");

		private float Aspect => (float)Screen.width / Screen.height;

		// Half the view's height at one unit in front of the camera (perspective), or in world units (orthographic).
		private float HalfHeight => orthographic ? orthographicSize : Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);

		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			Vector3 local = Quaternion.Inverse(transform.rotation) * (position - transform.position);
			float h = HalfHeight, w = h * Aspect;
			float scale = orthographic ? 1f : local.z;
			float nx = scale != 0f ? local.x / (w * scale) : 0f;
			float ny = scale != 0f ? local.y / (h * scale) : 0f;
			return new Vector3((nx + 1f) * 0.5f * Screen.width, (ny + 1f) * 0.5f * Screen.height, local.z);
		}

		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			float h = HalfHeight, w = h * Aspect;
			float nx = position.x / Screen.width * 2f - 1f, ny = position.y / Screen.height * 2f - 1f;
			float scale = orthographic ? 1f : position.z;
			Vector3 local = new Vector3(nx * w * scale, ny * h * scale, position.z);
			return transform.position + transform.rotation * local;
		}

		public Ray ScreenPointToRay(Vector3 position)
		{
			if (orthographic)
			{
				Vector3 origin = ScreenToWorldPoint(new Vector3(position.x, position.y, nearClipPlane));
				return new Ray(origin, transform.forward);
			}
			Vector3 far = ScreenToWorldPoint(new Vector3(position.x, position.y, 1f));
			return new Ray(transform.position, far - transform.position);
		}

		// Renders into targetTexture; nothing is drawn here.
		public void Render() { }
	}
}
