/// <summary>
/// An item icon of the weapon and spirit stone lists, where several entries can be ticked (materials to
/// feed): a PropItem with a check state and the marker of a better weapon or of the stone the weapon
/// carries.
/// </summary>
public class PropItemMultipleEquip : PropItemTips
{
    private bool m_bCheck;

    /// <summary>
    /// Ticked as a material; shown by the selection mark.
    /// </summary>
    public bool IsCheck
    {
        get { return m_bCheck; }
        set
        {
            m_bCheck = value;
            Select = value;
        }
    }

    /// <summary>
    /// A spirit stone entry; isEquipped marks the stone the weapon carries.
    /// </summary>
    public void SetData(ProtoCmd.SpiritStoneData data, bool isEquipped)
    {
        SetDefaultValue();
        SetData(data);
        IsCheck = false;
        SetTipEnable(isEquipped);
    }

    /// <summary>
    /// The marker as CheckEquipIsBestThanCurEquip gives it (1 better than the worn weapon, 0 none).
    /// </summary>
    public void SetTipSprite(int num)
    {
        SetTipsEquipSprite(num);
    }
}
