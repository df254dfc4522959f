/*
 * Each activation calls RecoverAngry on the owner with the table's affectValue.
 */
using UnityEngine;

public class RecoverAngryBuff:BuffBase 
{
    public override void Active()
    {
        ownerView.attProp.RecoverAngry(DictMgr.GetInstance().BuffInfoDic[buffId].affectValue);
        base.Active();
    }
}
