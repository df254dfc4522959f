// Stand-in for NGUI's SpringPanel: springs a panel to a target position (closing a share of the distance each
// frame, faster with more strength), moving its clip range with it; calls onFinished when it arrives.
using UnityEngine;

public class SpringPanel : MonoBehaviour
{
	public delegate void OnFinished();

	public Vector3 target = Vector3.zero;
	public float strength = 10f;
	public OnFinished onFinished;

	private void Update()
	{
		Vector3 before = transform.localPosition;
		Vector3 after = Vector3.Lerp(before, target, 1f - Mathf.Exp(-strength * Time.unscaledDeltaTime));
		bool arrived = (after - target).sqrMagnitude < 0.0001f;
		if (arrived) after = target;
		UIDraggablePanel drag = GetComponent<UIDraggablePanel>();
		if (drag != null) drag.MoveRelative(after - before);
		else
		{
			transform.localPosition = after;
			UIPanel panel = GetComponent<UIPanel>();
			if (panel != null)
			{
				Vector4 clip = panel.clipRange;
				panel.clipRange = new Vector4(clip.x - (after.x - before.x), clip.y - (after.y - before.y), clip.z, clip.w);
			}
		}
		if (arrived)
		{
			enabled = false;
			if (onFinished != null) onFinished();
		}
	}

	public static SpringPanel Begin(GameObject go, Vector3 pos, float strength)
	{
		SpringPanel sp = go.GetComponent<SpringPanel>();
		if (sp == null) sp = go.AddComponent<SpringPanel>();
		sp.target = pos;
		sp.strength = strength;
		sp.onFinished = null;
		sp.enabled = true;
		return sp;
	}
}
