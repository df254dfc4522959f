/// <summary>
/// What a camera tween (UniFightCameraTween.MotionType) does to the fight camera.
/// </summary>
public enum CameraMotionType
{
    eChangePos,
    eShakeForTime,
    eLookRotation,
    eLookSwitch,
    eLookZoom,
    eLookStare,
    eLookFollow,
    eBlackBackForTime,
    eCurveAnimation,
}
