/*
 * Heals a share of max HP on each activation. Update and ClearEffect are overridden with empty
 * bodies.
 */
using UnityEngine;

public class RecoverHpImmediatly : BuffBase 
{
    private long m_iAffectValue = 0;

    public override void Init(int id, EntityViewProp view, EntityViewProp creater, int skillId)
    {
        base.Init(id, view, creater, skillId);
    }
    public override void Update()
    {
    }
    public override void Active()
    {
       
        // affectValue is in hundredths of a percent: 2500 with MaxHp 8000 heals 2500*8000/10000 =
        // 2000. The multiplication comes first, so integer division truncates only at the end.
        m_iAffectValue = affectValue * ownerView.attProp.MaxHp / 10000;
        if (!CombatSyncNetWork.GetInstance().IfSyncServerHP())
        {
            long Hp = ownerView.attProp.HP;
            ownerView.attProp.RecoverHp(m_iAffectValue);
            Hp = ownerView.attProp.HP - Hp;
        }
        if (GlobalDataMgr.IsSelfPlayer(ownerView))
        {
            ownerView.BloodText.ShowMessage("+" + m_iAffectValue, Color.green, 0, (int)eBloodType.eSelf);
        }
        base.Active();
    }

    public override void ClearEffect()
    {
    }
}
