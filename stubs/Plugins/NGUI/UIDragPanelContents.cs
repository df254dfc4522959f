// Stand-in for NGUI's UIDragPanelContents: drags on this object move its draggable panel.
using UnityEngine;

public class UIDragPanelContents : MonoBehaviour
{
	public UIDraggablePanel draggablePanel;

	private void Awake()
	{
		if (draggablePanel == null) draggablePanel = NGUITools.FindInParents<UIDraggablePanel>(gameObject);
	}

	private void OnPress(bool pressed)
	{
		if (draggablePanel != null) draggablePanel.Press(pressed);
	}

	private void OnDrag(Vector2 delta)
	{
		if (draggablePanel != null) draggablePanel.Drag(delta);
	}
}
