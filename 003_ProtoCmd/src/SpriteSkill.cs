/*
 * Extends the trigger skill so that, after the usual buff roll, a tracking effect appears at the
 * owner's sprite and flies to the owner's hurt point, where EffectFlyEnd destroys it. The
 * skillEffect field holds the effect while it is in flight, and Action creates no second one until
 * that field is cleared again.
 */
using UnityEngine;

public class SpriteSkill : TriggerSkill
{
    //精灵技能添加时会把特效挂到主角身上，所以这类技能需要用这个变量记录一下
    private GameObject skillEffect;

    public override void Action(EntityViewProp target)
    {
        base.Action(target);
        // Nothing is spawned when the owner has no sprite or an effect is already flying.
        if (null != ownerViewProp.selfSprite && null == skillEffect)
        {
            skillEffect = ownerViewProp.Controller.FireEffectAddReturn("jiejingqiu_huixue");//这个特效id是精灵技能
            if (null != skillEffect)
            {
                skillEffect.transform.position = ownerViewProp.selfSprite.transform.position;                
                FlyAroundThenFlyStraight fatfs = skillEffect.GetComponent<FlyAroundThenFlyStraight>();
                if (null == fatfs)
                {
                    fatfs = skillEffect.AddComponent<FlyAroundThenFlyStraight>();
                }
                Transform tra = Common.FindTransformInChild(ownerViewProp.selfTransform, "NormalHurtPoint");
                // Passes EffectFlyEnd as the arrival callback, so the effect is cleaned up once it
                // reaches the hurt point.
                fatfs.Init(tra, EffectFlyEnd);
            }
        }
    }

    private void EffectFlyEnd()//精灵追踪技能特效飞行结束
    {
        if (null != skillEffect && skillEffect.activeSelf && null != ownerViewProp)
        {
            ownerViewProp.Controller.DestroyEffect(skillEffect.transform);
            // Clearing the reference lets the next Action spawn a new effect.
            skillEffect = null;
        }
    }
}
