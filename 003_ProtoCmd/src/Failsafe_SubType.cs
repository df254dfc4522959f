/// <summary>
/// Sub-types (ItemData.m_SubType) of the fail-safe items (GearNetwork.EnumItemType.EnumItemType_Failsafe): the
/// item that opens the high-level or the low-level fail-safe window. The numbers are not known from the files.
/// </summary>
public enum Failsafe_SubType
{
    Failsafe_HighLevel_Main = 1,
    Failsafe_LowLevel_Main = 2,
}
