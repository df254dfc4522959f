// Stand-in for the FingerGestures plug-in's TapGesture: a recognised tap gesture.
public class TapGesture : Gesture
{
}
