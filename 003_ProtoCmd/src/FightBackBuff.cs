/*
 * BuffManager.BeAttacked calls FightBack, which computes damage from the owner to the attacker
 * using the owner's first skill id.
 */
using UnityEngine;

public class FightBackBuff : BuffBase
{
    public override void Active()
    {
        base.Active();
    }
    public override void OnRemove()
    {
        base.OnRemove();
    }

    public void FightBack(EntityViewProp target)
    {
        DamageCalculator.GetInstance().CalculateDamage(ownerView,target, ownerView.skillPart.skillIdList[0],1,1);
    }
}
