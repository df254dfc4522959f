/*
 * Adds affectValue percent to the owner's move speed adjustment and subtracts the same on removal;
 * 20 adds 0.2 and -30 takes away 0.3.
 */
using UnityEngine;

public class MoveSpeedChangeBuff : BuffBase 
{
    public override void Init(int id, EntityViewProp view, EntityViewProp creater, int skillId)
    {
        base.Init(id, view, creater, skillId);
        ownerView.movePart.moveSpeedAdjust += affectValue / 100f;
    }
    public override void OnRemove()
    {
        ownerView.movePart.moveSpeedAdjust -= affectValue/100f;
        base.OnRemove();
    }
}
