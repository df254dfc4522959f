/// <summary>
/// Item types (ItemData.m_Type) for which the item guide tip is not shown: the spirit stone mould and the mage's
/// bullet. Their numbers are not known from the files; they follow on from ProtoCmd.ItemGeneType (0 to 15).
/// </summary>
public enum eItemType
{
    SPIRITSTONEMOULD = 21,
    BARRETT = 22,
}
