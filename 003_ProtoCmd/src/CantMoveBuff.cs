/*
 * Stops the owner from moving while active; OnRemove sets CanMove back to true before base
 * cleanup.
 */
using UnityEngine;

public class CantMoveBuff : BuffBase
{
    public override void Init(int id, EntityViewProp view, EntityViewProp creater,int skillId)
    {
        base.Init(id, view, creater, skillId);
        ownerView.CanMove = false;
    }
    public override void OnRemove()
    {
        ownerView.CanMove = true;
        base.OnRemove();
    }
}
