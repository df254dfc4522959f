/*
 * Shakes the object it sits on by offsetting it from a position recorded when the component is
 * enabled, and returns it there when Duration runs out, then disables itself. Callers use the
 * static instance through Shake, EndShake, ShakeCameraForTime or an event carrying a list of
 * floats.
 */
using UnityEngine;
using System.Collections.Generic;

public class ShakeCamera : MonoBehaviour, IEventListner, IEventResponseListener
{
    //using static function, not instance.
    public static ShakeCamera shake;

    public enum ShakeMode
    {
        CurveShake,//震动曲线
        RandomShake,//随机几何抖动
        DamageShake,
        QteShake,//跳舞机抖动
        UpDownShake,//Qte 翻转
    }
    public AnimationCurve shakeX;
    public AnimationCurve shakeY;
    public AnimationCurve shakeZ;
    public AnimationCurve damageShake;
    public AnimationCurve m_curveQteShake;
    public ShakeCamera.ShakeMode shakeMode = ShakeMode.CurveShake;

    public float Magnitude = 1.0f;
    public float Duration = 1.0f;
    float currentTime = 0;
    Vector3 recordPos;

    void Awake()
    {
        shake = this;
        // Registers for one event ID, whose context is read in OnResponse as a list of floats.
        ushort uShakeCamera = EventIDMaker.Make(8, 12);
        EventManager.GetInstance().AddListener(this, uShakeCamera);
    }

    //用震动曲线震动

    public static ShakeCamera Shake(float magnitude, float duration, ShakeMode mode = ShakeMode.CurveShake)
    {
        shake.enabled = true;
        shake.Magnitude = magnitude;
        shake.Duration = duration;
        shake.shakeMode = mode;
        if (mode == ShakeMode.CurveShake)
        {
            // For curve shakes, the sampling clock starts at 0.5 - duration, so it reaches 0.5
            // just as Duration runs out; for duration 0.3, the curves are read from 0.2 to 0.5.
            shake.currentTime = 0.5f - duration;
        }
        else
        {
            shake.currentTime = 0;
        }
        return shake;
    }

    void OnEnable()
    {
        // Runs only when the component goes from disabled to enabled, so a shake started during
        // another keeps the first recorded position.
        recordPos = transform.position;
    }

    void Update()
    {
        Duration -= Time.deltaTime;
        currentTime += Time.deltaTime;
        if (Duration < 0)
        {
            //震动结束,恢复摄像机原有角度
            transform.position = recordPos;
            shake.enabled = false;
        }
        else
        {
            switch (shakeMode)
            {
                case ShakeMode.CurveShake:
                    transform.position = recordPos + new Vector3(shakeX.Evaluate(currentTime), shakeY.Evaluate(currentTime), shakeZ.Evaluate(currentTime));
                    break;
                case ShakeMode.DamageShake:
                    transform.position = recordPos + transform.right * damageShake.Evaluate(currentTime);
                    break;
                case ShakeMode.RandomShake:
                    // Only this mode reads Magnitude, as a random offset within a sphere of that
                    // radius.
                    transform.position = recordPos + Random.insideUnitSphere * Magnitude;
                    break;
                case ShakeMode.QteShake:
                    transform.position = recordPos + transform.right * m_curveQteShake.Evaluate(currentTime);
                    break;
                case ShakeMode.UpDownShake:
                    transform.position = recordPos + transform.up * m_curveQteShake.Evaluate(currentTime);
                    break;
                default:
                    break;
            }
        }
    }
    public static void EndShake()
    {
        if (shake.enabled)
        {
            shake.transform.position = shake.recordPos;
            shake.enabled = false;
            shake.Duration = 0;
        }
    }

    /// <summary>
    /// Needs at least magnitude and duration; shorter lists are ignored.
    /// </summary>
    public void ShakeCameraForTime(List<float> parList)
    {
        if (parList.Count >= 2)
        {
            ShakeCameraForTime(parList[0], parList[1]);
        }
    }
	
	/// <summary>
	/// Does not set the mode or reset currentTime, so it keeps the last mode and continues its
	/// clock.
	/// </summary>
	public void ShakeCameraForTime(float magnitude, float duration)
	{
		shake.enabled = true;
        shake.Magnitude = magnitude;
        shake.Duration = duration;
	}

    public void OnResponse(IEvent objEvent)
    {
        ShakeCameraForTime(objEvent.GetContext() as List<float>);
    }
}
