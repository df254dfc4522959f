using UnityEngine;

/// <summary>
/// The scene's motion-blur settings, shared by every GhostMotionBlur: the curve that turns a ghost's linear
/// fade (0 to 1 over its life) into the fade its ease is applied to. Set in the scene; straight by default.
/// </summary>
public class MotionBlurMgr : MonoBehaviour
{
    public static MotionBlurMgr Instance;

    public AnimationCurve blurAlphaCurve = new AnimationCurve(new Keyframe(0f, 0f), new Keyframe(1f, 1f));

    void Awake()
    {
        Instance = this;
    }
}
