using UnityEngine;

/// <summary>
/// One of a mercenary's equipment slots in the advance panel (SubUIMercenaryAdvanced): the item icon of PropItem,
/// plus whether the slot already holds its item (m_bIsEquip), a grey look for gear the slot can take but that is
/// not usable yet (SetCanEquip), a mark that the player has (or can craft) the gear (SetHasEquipment), and a flash
/// when an item goes in (SetEffect).
/// </summary>
public class MercenaryArmsItem : PropItem
{
    /// <summary>
    /// Shown while the player has the gear for this slot (or its fragments to craft it).
    /// </summary>
    public GameObject m_goHasEquipment;
    /// <summary>
    /// The grey cover over gear the slot takes but that is not there yet.
    /// </summary>
    public GameObject m_goCanEquip;
    /// <summary>
    /// The effect played when an item goes into the slot.
    /// </summary>
    public string m_strEffectPath = "Prefabs/Effect/UI_Anjian_06";

    public bool m_bIsEquip;

    public new void SetDefaultValue()
    {
        base.SetDefaultValue();
        m_bIsEquip = false;
        SetCanEquip(false);
        SetHasEquipment(false);
    }

    public void SetCanEquip(bool bCanEquip)
    {
        if (m_goCanEquip != null)
        {
            m_goCanEquip.SetActive(bCanEquip);
        }
    }

    public void SetHasEquipment(bool bHas)
    {
        if (m_goHasEquipment != null)
        {
            m_goHasEquipment.SetActive(bHas);
        }
    }

    public void SetEffect()
    {
        GameObject eff = CommonTool.AddGameObject(m_strEffectPath, gameObject, "effequip");
        if (eff != null)
        {
            eff.transform.localPosition = new Vector3(0, 0, -10);
            eff.transform.localScale = Vector3.one;
            Destroy(eff, 1.0f);
        }
    }
}
