using UnityEngine;

/// <summary>
/// A camera move fired by a skill or an animation (a camera effect asset the characters fire by
/// name): its kind (MotionType) and the values that kind reads: a move, a shake, an orbit around the
/// target, a zoom, a dark backdrop, or curves that drive the camera's offset and angle over tweenTime.
/// </summary>
public class UniFightCameraTween : ScriptableObject
{
    public CameraMotionType MotionType;
    public float tweenTime;
    public float holdTime;
    public iTween.EaseType EasyType = iTween.EaseType.linear;

    public Vector3 changePosVector;

    public float shakeRate;
    public float shakeTime;

    public Vector3 AtDirection;
    public float Distance;
    public float Speed;

    public float targetZoomRate;

    public AnimationCurve m_acOffsetX;
    public AnimationCurve m_acOffsetY;
    public AnimationCurve m_acOffsetZ;
    public bool m_blLocalPos;
    public bool m_blLookAtTarget;
    public AnimationCurve m_acOffsetAngleX;
    public AnimationCurve m_acOffsetAngleY;
    public AnimationCurve m_acOffsetAngleZ;
    public bool m_blLocalAngle;
}
