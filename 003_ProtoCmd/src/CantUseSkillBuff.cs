/*
 * Makes the owner invincible and unable to use skills while active; OnRemove clears both flags
 * before base removal runs.
 */
using UnityEngine;

public class CantUseSkillBuff : BuffBase 
{
    public override void Init(int id, EntityViewProp view, EntityViewProp creater, int skillId)
    {
        base.Init(id, view, creater, skillId);
        ownerView.IsInvicible = true;
		ownerView.CanUseSkill = false;
    }

    public override void OnRemove()
    {
        ownerView.IsInvicible = false;
		ownerView.CanUseSkill = true;
        base.OnRemove();
    }
}
