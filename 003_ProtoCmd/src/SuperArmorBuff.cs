/*
 * Gives the owner super armor while active. Init sets the flag, raises BOSS_SUPER_ARMOR for boss
 * monsters and switches actors to the super armor render effect. OnRemove clears the flag and
 * calls NormalEffect.
 */
using UnityEngine;

public class SuperArmorBuff : BuffBase
{
    public override void Init(int id, EntityViewProp view, EntityViewProp creater, int skillId)
    {
        base.Init(id, view, creater, skillId);
        view.IsSuperArmor = true;
        if (view.livingType == LivingType.Monster && (view.attProp as MonsterProp).IsBoss())
        {
            EventsMgr.GetInstance().TriigerEvent("BOSS_SUPER_ARMOR", null);
        }
        if (view.livingType == LivingType.Actor)
        {
            view.RendererEffect.SuperArmorEffect();
        }
    }

    public override void OnRemove()
    {
        base.OnRemove();
        ownerView.IsSuperArmor = false;
        ownerView.RendererEffect.NormalEffect(); 
    }
}
