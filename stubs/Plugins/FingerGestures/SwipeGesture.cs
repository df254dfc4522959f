// Stand-in for the FingerGestures plug-in's SwipeGesture: a recognised swipe gesture.
public class SwipeGesture : Gesture
{
}
