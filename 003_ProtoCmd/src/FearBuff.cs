/*
 * Makes the owner flee. Init removes player control, and OnRemove ends the path and returns
 * control.
 */
using UnityEngine;

public class FearBuff:BuffBase
{
    public override void Init(int id, EntityViewProp view, EntityViewProp creater,int skillId)
    {
       base.Init(id, view, creater,skillId);
       ownerView.UnderControl = false;
    }
    public override void Active()//以什么频率发动buff
    {
        if (!ownerView.CanAnimator)
        {
            return;
        }
        // Each activation, if the owner can animate, turns it by up to 180 degrees either way,
        // plays the actor or monster move animation, then sends it toward a point 10000 units
        // ahead.
        ownerView.selfTransform.Rotate(Vector3.up, Random.Range(-180f, 180f));
        if (ownerView.livingType == LivingType.Actor)
        {
            ownerView.SelfAnimator.Play(GlobalDataMgr.hashMoveInUnderground_Actor);
        }
        else if (ownerView.livingType == LivingType.Monster)
        {
            ownerView.SelfAnimator.Play(GlobalDataMgr.hashMoveInUnderground_Monster);
        }
        base.Active();
        ownerView.movePart.MoveTo(ownerView.selfTransform.position + ownerView.selfTransform.forward * 10000);
    }
    public override void Update()
    {
        base.Update();
    }
    public override void OnRemove()
    {
        base.OnRemove();
        ownerView.Controller.ReachPathTarget();
        ownerView.UnderControl = true;
        
    }
}
