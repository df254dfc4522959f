/*
 * Blocks basic attacks and all skills on the owner from Init on; OnRemove sets both flags back to
 * true before base removal.
 */
using UnityEngine;

public class CantAttackBuff : BuffBase
{
    public override void Init(int id, EntityViewProp view, EntityViewProp creater,int skillId)
    {
        base.Init(id, view, creater, skillId);
        ownerView.CanAttack = false;
        ownerView.CanUseSkill = false;
    }
    public override void OnRemove()
    {
        ownerView.CanAttack = true;
        ownerView.CanUseSkill = true;
        base.OnRemove();
    }
}
