/*
 * Deals affectValue damage on each activation unless the owner is invincible, and shows the number
 * as floating text.
 */
using UnityEngine;

public class DoDamageBuff : BuffBase 
{
    private ApplyDamageEvent eve;

    public override void Init(int id, EntityViewProp view, EntityViewProp creater, int skillId)
    {
        base.Init(id, view, creater, skillId);
    }
    public override void Active()
    {
        if (ownerView.IsInvicible)
        {
            return;
        }
        // Zero becomes -1, so at least 1 damage is dealt and shown. The absolute value is applied,
        // so -30 deals 30.
        if (affectValue == 0)
        {
            affectValue = -1;
        }
        // Local HP changes only when HP is not synced from the server; the text is still shown
        // either way.
        if (!CombatSyncNetWork.GetInstance().IfSyncServerHP())
            ownerView.attProp.ApplyDamage(Mathf.Abs(affectValue));
        if (GlobalDataMgr.IsSelfPlayer(ownerView))
        {
            ownerView.BloodText.ShowMessage("" + affectValue, Color.white, 0, (int)eBloodType.eShareDefault);
        }
        else if (GlobalDataMgr.IsSelfPlayer(createrView))
        {
            ownerView.BloodText.ShowMessage("" + affectValue, Color.white, 0, (int)eBloodType.eOnlyselfDefault);
        }
        base.Active();
    }
}
