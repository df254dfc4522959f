/*
 * Collider area, normally a child of a fight effect, that reports entities entering and leaving to
 * the parent UniFightEffect. Start takes the parent GameObject when none is assigned, and Update
 * does nothing until the effect component has been found.
 */
using UnityEngine;

public class SubEffectDamageArea : TriggerAreaBase
{
    public GameObject parentEffectGB;
    private UniFightEffect parentEffect;

    void Start()
    {
        if (null == parentEffectGB)
        {
            // Falls back to the direct parent, which must exist and carry a UniFightEffect for
            // damage to be reported.
            parentEffectGB = transform.parent.gameObject;
        }
        parentEffect = parentEffectGB.GetComponent<UniFightEffect>();
    }

    public override void Update()
    {
        if (null == parentEffect){
            return;
        }
        base.Update();

    }

    public override void OnTriggerEnter(Collider other)
    {
        // 只有非触发器碰撞产生伤害
        if (other.isTrigger){
            return;
        }

        // 通用范围检查
        base.OnTriggerEnter(other);

        EntityViewProp targetView = other.GetComponent<EntityViewProp>();
        if (null != targetView)
        {
            // Entry is reported only for targets that the effect's owner may hurt.
            if (GlobalDataMgr.CanHurtTarget(parentEffect.ownerProp, targetView))
            { 
                parentEffect.EnemyEnterDamageArea(targetView);
            }
        }
    }

    /// <summary>
    /// 离开触发范围
    /// </summary>
    /// <param name="other"></param>
    public override void OnTriggerExit(Collider other)
    {
        // 只有非触发器碰撞产生伤害
        if (other.isTrigger){
            return;
        }

        // 通用范围检查
        base.OnTriggerExit(other);

        EntityViewProp targetView = other.GetComponent<EntityViewProp>();
        if (null != targetView)
        {
            // Exit is reported by UID for any entity, including ones whose entry was never
            // reported.
            parentEffect.EnemyExitDamageArea(targetView.ThisUID);
        }
    }
}
