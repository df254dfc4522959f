using UnityEngine;

/// <summary>
/// The ease curves the motion-blur ghosts fade by. Ease(type) gives the function
/// f(start, distance, elapsed, duration): the value that has gone from start towards start + distance after
/// elapsed of duration (elapsed runs 0 to duration).
/// </summary>
public static class MotionBlurInterpolate
{
    public enum EaseType
    {
        Linear,
        EaseInCirc,
        EaseInExpo,
    }

    public delegate float Function(float start, float distance, float elapsedTime, float duration);

    public static Function Ease(EaseType type)
    {
        switch (type)
        {
            case EaseType.EaseInCirc:
                return EaseInCirc;
            case EaseType.EaseInExpo:
                return EaseInExpo;
            default:
                return Linear;
        }
    }

    private static float Part(float elapsedTime, float duration)
    {
        return duration <= 0f ? 1f : Mathf.Clamp01(elapsedTime / duration);
    }

    private static float Linear(float start, float distance, float elapsedTime, float duration)
    {
        return start + distance * Part(elapsedTime, duration);
    }

    // A quarter circle: slow at first, steepest at the end.
    private static float EaseInCirc(float start, float distance, float elapsedTime, float duration)
    {
        float t = Part(elapsedTime, duration);
        return start - distance * (Mathf.Sqrt(1f - t * t) - 1f);
    }

    // Doubles every tenth of the way: near start until late, then fast.
    private static float EaseInExpo(float start, float distance, float elapsedTime, float duration)
    {
        float t = Part(elapsedTime, duration);
        return t <= 0f ? start : start + distance * Mathf.Pow(2f, 10f * (t - 1f));
    }
}
