// Stand-in for the FingerGestures plug-in's PointCloudGesture: a drawn shape and the template it matched.
public class PointCloudGesture : Gesture
{
	public PointCloudGestureTemplate RecognizedTemplate { get; set; }
}
