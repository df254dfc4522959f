/// <summary>
/// Item qualities (ItemData.m_qulity): orange is 4, below gold (5).
/// </summary>
public enum EnItemQulity
{
    ITEM_QUALITY_ORANGE = 4,
}
