/// <summary>
/// Attribute kinds of the gear table that the protocol's EquipAttrType does not name (body, physical and magic
/// attack and defence). Their numbers are passed to CommonTool.GetEquipBaseAttrName like EquipAttrType values;
/// they are not known from the files and sit past EquipAttrType_Max, so they name no protocol kind.
/// </summary>
public static class AttrUtils
{
    public enum EEquipBaseAttrType
    {
        EquipBase_Body = 49,
        EquipBase_PhyAttr = 50,
        EquipBase_PhyDef = 51,
        EquipBase_MpAttr = 52,
        EquipBase_MpDef = 53,
    }
}
