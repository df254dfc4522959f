// Stand-in for the FingerGestures plug-in's Gesture: a recognised gesture with its start and current screen positions.
using UnityEngine;

public class Gesture
{
	public Vector2 StartPosition { get; set; }
	public Vector2 Position { get; set; }
}
