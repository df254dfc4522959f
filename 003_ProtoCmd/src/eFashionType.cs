/// <summary>
/// Fashion sub-types (ItemData.m_SubType of an item of type ItemGeneType_Fashion) beside
/// ProtoCmd.ItemSubType_Fashion: the accessory (peiwan). Its number is not known from the files; it follows on
/// from ItemSubType_Fashion (0 to 2).
/// </summary>
public enum eFashionType
{
    EPEIWAN = 3,
}
