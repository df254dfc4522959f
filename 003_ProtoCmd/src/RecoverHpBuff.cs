/*
 * Heals the owner by the table's affectValue on each activation, changing local HP only when HP is
 * not server-synced, and shows a green plus-value message to the local player.
 */
using UnityEngine;

public class RecoverHpBuff : BuffBase 
{
    public override void Active()
    {
        if (!CombatSyncNetWork.GetInstance().IfSyncServerHP())
        {
            long Hp = ownerView.attProp.HP;
            ownerView.attProp.RecoverHp(DictMgr.GetInstance().BuffInfoDic[buffId].affectValue);
            Hp = ownerView.attProp.HP - Hp;
        }
        if (GlobalDataMgr.IsSelfPlayer(ownerView))
        {
            ownerView.BloodText.ShowMessage("+" + DictMgr.GetInstance().BuffInfoDic[buffId].affectValue, Color.green, 0, (int)eBloodType.eSelf);
        }
        base.Active();
    }
}
