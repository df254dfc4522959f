// Stand-in for the FingerGestures plug-in's LongPressGesture: a recognised long press.
public class LongPressGesture : Gesture
{
}
