// Stand-in for the HUDText plug-in's UIFollowTarget: keeps a UI object (a head-up text) over a 3D target. Each
// frame the target's place on the game camera's screen (Camera.main) is put at the same screen place of the UI
// camera (UICamera.currentCamera); while the target is behind the game camera the UI object's children are hidden.
using UnityEngine;

public class UIFollowTarget : MonoBehaviour
{
	public Transform target;

	private bool mVisible = true;

	private void LateUpdate()
	{
		Camera gameCamera = Camera.main;
		Camera uiCamera = UICamera.currentCamera;
		if (target == null || gameCamera == null || uiCamera == null) return;

		Vector3 screen = gameCamera.WorldToScreenPoint(target.position);
		bool visible = screen.z > 0f;
		if (visible)
		{
			Vector3 pos = uiCamera.ScreenToWorldPoint(new Vector3(screen.x, screen.y, 1f));
			transform.position = new Vector3(pos.x, pos.y, transform.position.z);
		}
		if (visible != mVisible)
		{
			mVisible = visible;
			for (int i = 0; i < transform.childCount; i++) transform.GetChild(i).gameObject.SetActive(visible);
		}
	}
}
