// Stand-in for NGUI's UIDraggablePanel (with this game's onDragFinishedDir): dragging moves the panel's contents
// (the panel's position, with its clip range shifted back so the view stays put); on release it reports the end of
// the drag, and its direction: content dragged right shows what lies left.
using System;
using UnityEngine;

public class UIDraggablePanel : MonoBehaviour
{
	public delegate void OnDragFinished();

	// Handlers taking the game's move-direction enum (none, left, right), called with the drag's direction.
	public sealed class DirectionHandlers
	{
		internal Delegate handlers;

		public static DirectionHandlers operator +(DirectionHandlers list, Delegate handler)
		{
			return new DirectionHandlers { handlers = Delegate.Combine(list?.handlers, handler) };
		}

		public static DirectionHandlers operator -(DirectionHandlers list, Delegate handler)
		{
			return new DirectionHandlers { handlers = Delegate.Remove(list?.handlers, handler) };
		}

		internal void Invoke(int direction)
		{
			if (handlers == null) return;
			foreach (Delegate d in handlers.GetInvocationList())
			{
				Type t = d.Method.GetParameters()[0].ParameterType;
				d.DynamicInvoke(t.IsEnum ? Enum.ToObject(t, direction) : direction);
			}
		}
	}

	private const int DirNone = 0;
	private const int DirLeft = 1;
	private const int DirRight = 2;

	public OnDragFinished onDragFinished;
	public DirectionHandlers onDragFinishedDir;

	private Vector3 mStartPosition;
	private Vector4 mStartClip;
	private float mDragX;

	private UIPanel Panel => GetComponent<UIPanel>();

	private void Awake()
	{
		mStartPosition = transform.localPosition;
		if (Panel != null) mStartClip = Panel.clipRange;
	}

	public void MoveRelative(Vector3 relative)
	{
		transform.localPosition += relative;
		UIPanel panel = Panel;
		if (panel != null)
		{
			Vector4 clip = panel.clipRange;
			panel.clipRange = new Vector4(clip.x - relative.x, clip.y - relative.y, clip.z, clip.w);
		}
	}

	public void ResetPosition()
	{
		MoveRelative(mStartPosition - transform.localPosition);
		UIPanel panel = Panel;
		if (panel != null) panel.clipRange = new Vector4(mStartClip.x, mStartClip.y, panel.clipRange.z, panel.clipRange.w);
	}

	// Scrolls so the view shows the contents from their start (0) to their end (1) on each axis.
	public void SetDragAmount(float x, float y, bool updateScrollbars)
	{
		UIPanel panel = Panel;
		if (panel == null) return;
		Bounds b = NGUIMath.CalculateRelativeWidgetBounds(transform, transform);
		Vector4 clip = panel.clipRange;
		float hw = clip.z * 0.5f, hh = clip.w * 0.5f;
		float cx = Mathf.Lerp(b.min.x + hw, b.max.x - hw, x);
		float cy = Mathf.Lerp(b.max.y - hh, b.min.y + hh, y);
		if (b.size.x < clip.z) cx = clip.x;
		if (b.size.y < clip.w) cy = clip.y;
		MoveRelative(new Vector3(clip.x - cx, clip.y - cy, 0f));
	}

	// The panel has no scroll bars here: nothing to update.
	public void UpdateScrollbars(bool recalculateBounds)
	{
	}

	internal void Press(bool pressed)
	{
		if (pressed)
		{
			mDragX = 0f;
			return;
		}
		if (onDragFinished != null) onDragFinished();
		onDragFinishedDir?.Invoke(mDragX > 0f ? DirLeft : (mDragX < 0f ? DirRight : DirNone));
	}

	internal void Drag(Vector2 delta)
	{
		mDragX += delta.x;
		MoveRelative(new Vector3(delta.x, delta.y, 0f));
	}
}
