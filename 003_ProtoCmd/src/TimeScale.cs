using UnityEngine;

/// <summary>
/// One slowing or pause of game time made by TimeScaleManager.Scale: it lives on a hidden object and
/// ends by itself after its duration in real seconds (a duration of 0 lasts until it is stopped).
/// </summary>
public class TimeScale : MonoBehaviour
{
    public float scale = 1f;
    public float endTime;
    public bool keepOnStopAll;

    void Update()
    {
        if (endTime > 0f && Time.realtimeSinceStartup >= endTime)
        {
            TimeScaleManager.StopTimeScaler(this);
        }
    }
}
