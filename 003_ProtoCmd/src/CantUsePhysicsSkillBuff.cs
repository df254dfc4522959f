/*
 * Turns off the owner's physical skills from Init on; OnRemove sets CanUsePhysicsSkill true again,
 * then runs base removal.
 */
using UnityEngine;

public class CantUsePhysicsSkillBuff : BuffBase 
{
    public override void Init(int id, EntityViewProp view, EntityViewProp creater, int skillId)
    {
        base.Init(id, view, creater, skillId);
        ownerView.CanUsePhysicsSkill = false;
    }

    public override void OnRemove()
    {
        ownerView.CanUsePhysicsSkill = true;
        base.OnRemove();
    }
}
