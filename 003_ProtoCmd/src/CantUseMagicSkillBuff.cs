/*
 * Turns off the owner's magic skills from Init on; OnRemove sets CanUseMagicSkill true again, then
 * runs base removal.
 */
using UnityEngine;

public class CantUseMagicSkillBuff : BuffBase 
{
    public override void Init(int id, EntityViewProp view, EntityViewProp creater, int skillId)
    {
        base.Init(id, view, creater, skillId);
       ownerView.CanUseMagicSkill = false;
    }

    public override void OnRemove()
    {
        ownerView.CanUseMagicSkill = true;
        base.OnRemove();
    }
}
