// Stand-in for NGUI's UICenterOnChild: springs the draggable panel above it so that the child of this object
// nearest to the view's centre sits in the centre (on enable, when a drag ends, or on Recenter).
using UnityEngine;

public class UICenterOnChild : MonoBehaviour
{
	public SpringPanel.OnFinished onFinished;

	private GameObject mCenteredObject;

	public GameObject centeredObject => mCenteredObject;

	private void OnEnable()
	{
		Recenter();
	}

	public void Recenter()
	{
		UIDraggablePanel drag = NGUITools.FindInParents<UIDraggablePanel>(gameObject);
		if (drag == null) return;
		if (drag.onDragFinished == null) drag.onDragFinished = Recenter;
		UIPanel panel = drag.GetComponent<UIPanel>();
		Vector4 clip = panel != null ? panel.clipRange : new Vector4();
		Transform pt = drag.transform;
		Vector3 center = new Vector3(clip.x, clip.y, 0f);
		Transform closest = null;
		float best = float.MaxValue;
		foreach (Transform child in transform)
		{
			if (!child.gameObject.activeInHierarchy) continue;
			Vector3 local = pt.InverseTransformPoint(child.position);
			float d = (new Vector3(local.x, local.y, 0f) - center).sqrMagnitude;
			if (d < best)
			{
				best = d;
				closest = child;
			}
		}
		if (closest == null) return;
		mCenteredObject = closest.gameObject;
		Vector3 offset = pt.InverseTransformPoint(closest.position) - center;
		offset.z = 0f;
		SpringPanel.Begin(drag.gameObject, pt.localPosition - Vector3.Scale(offset, pt.localScale), 8f).onFinished = onFinished;
	}
}
