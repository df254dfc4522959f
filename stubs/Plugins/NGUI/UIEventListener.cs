// Stand-in for NGUI's UIEventListener: receives NGUI's messages (OnClick, OnPress, OnHover, OnDrag and this game's
// OnLongPress) sent to its object and calls the delegates set on it.
using UnityEngine;

public class UIEventListener : MonoBehaviour
{
	public delegate void VoidDelegate(GameObject go);
	public delegate void BoolDelegate(GameObject go, bool state);
	public delegate void VectorDelegate(GameObject go, Vector2 delta);

	public VoidDelegate onClick;
	public VoidDelegate onLongPress;
	public BoolDelegate onPress;
	public BoolDelegate onHover;
	public VectorDelegate onDrag;

	public static UIEventListener Get(GameObject go)
	{
		UIEventListener listener = go.GetComponent<UIEventListener>();
		if (listener == null) listener = go.AddComponent<UIEventListener>();
		return listener;
	}

	private void OnClick()
	{
		if (onClick != null) onClick(gameObject);
	}

	private void OnLongPress()
	{
		if (onLongPress != null) onLongPress(gameObject);
	}

	private void OnPress(bool isPressed)
	{
		if (onPress != null) onPress(gameObject, isPressed);
	}

	private void OnHover(bool isOver)
	{
		if (onHover != null) onHover(gameObject, isOver);
	}

	private void OnDrag(Vector2 delta)
	{
		if (onDrag != null) onDrag(gameObject, delta);
	}
}
