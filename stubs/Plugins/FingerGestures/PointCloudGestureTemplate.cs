// Stand-in for the FingerGestures plug-in's PointCloudGestureTemplate: a named shape to match drawings against.
using UnityEngine;

public class PointCloudGestureTemplate : ScriptableObject
{
}
