/*
 * Animates a combat-power popup through three timed phases driven by Update. First it moves and
 * scales from point 0 to point 1, then it pulses in scale at point 1, then it moves and scales to
 * point 2. Enabling the object restarts the sequence, so ShowEffect, or the DelayToShowEffect
 * coroutine that calls it, triggers the animation. The object deactivates itself after the last
 * phase. pathPointList and scaleList each need at least three entries.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using CommonMethod;
    
public class FightPointResultEffect : MonoBehaviour 
{
    enum EffectState
    {
        ComeOut = 1,//出现阶段
        KeepPosition = 2,//保持位置阶段
        GoBack = 3,//返回阶段
        /// <summary>
        /// Dead lasts one frame: the next Update deactivates the object.
        /// </summary>
        Dead = 4,
    }

    //战斗力标签
    public UILabel fightPointLabel;
    //缩放路径点，从第二个点开始进入震动阶段
    public List<Vector3> pathPointList = new List<Vector3>() ;
    //缩放范围，也从第二个点开始进入震动阶段
    public List<float> scaleList = new List<float>() ;
    //出场动画持续时间
    public float comeOutCostTime = 0.5f;
    //回场动画时间
    public float goBackCostTime = 1.0f;
    //震动时间
    public float keepPositionTime = 0.5f;
    //震动动画持续时间
    public float shakeScaleTime = 0.5f;

    //记录当前状态
    private EffectState effectState = EffectState.ComeOut;

    //出场开始时间
    private float comeOutStartTime ;
    //回场开始时间
    private float goBackStartTime ;
    //震动开始时间
    private float keepPositionStartTime;
    
    //自身transform
    private Transform selfTransform;
    //时间比例
    private float rate;

    void Start()
    {
        // Cached in Start; Update runs only after Start, so the field is set before its first use.
        selfTransform = this.transform;
    }

    //显示特效
    public void ShowEffect(int fightPointCount)
    {
        fightPointLabel.text = "X" + fightPointCount;
        gameObject.SetActive(true);
    }

    //延迟显示特效
    public IEnumerator DelayToShowEffect(int fightPointCount,float delayTime)
    {
        // The caller must run this through StartCoroutine; the label text and activation wait
        // delayTime seconds.
        yield return new WaitForSeconds(delayTime);
        ShowEffect(fightPointCount);
    }

    //脚本打开，开始出场，记录出场开始时间
    void OnEnable()
    {
        effectState = EffectState.ComeOut;
        // OnEnable runs on every activation, so each ShowEffect call replays the animation from
        // the start.
        comeOutStartTime = Time.time;
    }

	void Update ()
    {
        switch (effectState)
        {
            case EffectState.ComeOut:
                //出场阶段结束没？
                if (Time.time - comeOutStartTime < comeOutCostTime)
                {
                    //进行插值，第二个点此时为当前位置
                    rate = (Time.time - comeOutStartTime) / comeOutCostTime;
                    // With comeOutCostTime 0.5, at 0.2 s the rate is 0.4, which puts the popup 40%
                    // of the way from point 0 to point 1.
                    selfTransform.localPosition = Vector3.Lerp(pathPointList[0], pathPointList[1], rate);
                    selfTransform.localScale = Vector3.one * Mathf.Lerp(scaleList[0], scaleList[1], rate);
                }
                else//出场阶段结束，进入震动阶段
                {
                    effectState = EffectState.KeepPosition;
                    keepPositionStartTime = Time.time;
                }
                break;
            case EffectState.KeepPosition:
                //震动阶段结束没?
                if (Time.time - keepPositionStartTime < keepPositionTime)
                {
                    //进行插值
                    rate = (Time.time - keepPositionStartTime) / shakeScaleTime;
                    //取反方向进行插值
                    if (rate >= 0.5f)
                    {
                        // The pulse grows from scaleList[1] toward 1.3 times that value, then the
                        // reversed lerp brings it back. With a scale of 1, rate 0.4 gives 1.12,
                        // rate 0.5 gives 1.15 on both branches, and rate 1 gives 1 again. The rate
                        // is measured against shakeScaleTime while the phase length is
                        // keepPositionTime, and Mathf.Lerp clamps any rate above 1.
                        selfTransform.localScale = Vector3.one * Mathf.Lerp(scaleList[1] * 1.3f, scaleList[1], rate);
                    }
                    else
                    {
                        selfTransform.localScale = Vector3.one * Mathf.Lerp(scaleList[1], scaleList[1] * 1.3f, rate);
                    }
                }
                else//震动阶段结束，进入返回阶段
                {
                    effectState = EffectState.GoBack;
                    // Each phase records its own start time when entered, so a long frame delays
                    // the next phase but never skips one.
                    goBackStartTime = Time.time;
                }
                break;
            case EffectState.GoBack:
                //返回阶段结束没?
                if (Time.time - goBackStartTime < goBackCostTime)
                {
                    //进行插值
                    rate = (Time.time - goBackStartTime) / goBackCostTime;
                    selfTransform.localPosition = Vector3.Lerp(pathPointList[1], pathPointList[2], rate);
                    selfTransform.localScale = Vector3.one * Mathf.Lerp(scaleList[1], scaleList[2], rate);
                }
                else//返回阶段结束，进入无效阶段
                {
                    // Switching to Dead writes nothing more, so the values from the last
                    // interpolated frame stay in place.
                    effectState = EffectState.Dead;
                }
                break;
            case EffectState.Dead:
                //死亡
                gameObject.SetActive(false);
                break;
        }
	}
}
