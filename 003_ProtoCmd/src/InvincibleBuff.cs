/*
 * Sets the owner invincible in Init, and clears the flag after base removal in OnRemove.
 */
using UnityEngine;

public class InvincibleBuff : BuffBase 
{
    public override void Init(int id, EntityViewProp view, EntityViewProp creater,int skillId)
    {
        base.Init(id, view, creater, skillId);
        view.IsInvicible = true;
    }
    public override void OnRemove()
    {
        base.OnRemove();
        ownerView.IsInvicible = false;
    }
}
