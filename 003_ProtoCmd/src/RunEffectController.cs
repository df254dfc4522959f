/*
 * Spawns footstep dust in step with a looping run animation. While runAnimation plays, each Update
 * compares the fraction of its normalizedTime with every entry's createTime and spawns each entry
 * once per cycle from the "NormalEffect" pool; a coroutine despawns it after lifeTime. The
 * hasAction flags are cleared once normalizedTime has moved a full unit past the last reset.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
/// <summary>
/// createTime is a point within one animation cycle, from 0 to 1.
/// </summary>
[System.Serializable]
public class EffectTimeer
{
    //播放的脚印特效
    public GameObject runEffect;
    //创建脚印特效的时间点
    public float createTime;
    //脚印特效的生命周期
    public float lifeTime;
    //是否进行了播放
    public bool hasAction;
}

public class RunEffectController : MonoBehaviour
{
    //跑步的动画
    public string runAnimation;
    //关联角色动画
    public Animation selfAnimation;
    //跑动烟尘特效列表
    public List<EffectTimeer> effectList = new List<EffectTimeer>();
    //自身transform;
    private Transform selfTransform;
    //动画状态，用来识别动画的单次结束
    private AnimationState runState;
    //时间间隔，因为normalizedTime并不是1为开始和结束，没有其他标志，所以自知获取两次，1秒内处理一次特效帧事件
    private float lastResetTime;
    void Start()
    {
        selfTransform = this.transform;
    }
    void Update()
    {
        //如果在播放跑动动画
        if (selfAnimation.IsPlaying(runAnimation))
        {
            if (null == runState)
                runState = selfAnimation[runAnimation];
            //保证循环动画
            float normalTime = runState.normalizedTime;
            // Keeps only the fraction of the looped time, so 2.3 becomes 0.3.
            normalTime -= Mathf.FloorToInt(normalTime);
            //开始播放特效
            foreach (EffectTimeer e in effectList)
            {
                if (!e.hasAction && normalTime >= e.createTime)
                {
                    StartCoroutine(DelayToHideEffect(PoolManager.Pools["NormalEffect"].Spawn(e.runEffect.transform, selfTransform.position, selfTransform.rotation), e.lifeTime));
                    e.hasAction = true;
                }
            }
            //重新载入特效脚印
            if (runState.normalizedTime - lastResetTime >= 1)
            {
                // Resets happen at normalizedTime 1, 2 and so on after the start; lastResetTime
                // returns to 0 whenever the run stops.
                ResetEffectList();
                lastResetTime = runState.normalizedTime;
            }
        }
        else
        {
            lastResetTime = 0f;
        }
    }
    public void ResetEffectList()
    {
        foreach (EffectTimeer e in effectList)
        {
            e.hasAction = false;
        }
    }
    public IEnumerator DelayToHideEffect(Transform effect, float time)
    {
        yield return new WaitForSeconds(time);
        // Despawns only if the effect is still spawned, so an effect that is already back in the
        // pool is not despawned twice.
        if (PoolManager.Pools["NormalEffect"].IsSpawned(effect))
            PoolManager.Pools["NormalEffect"].Despawn(effect);
    }
}
