/// <summary>
/// Equipment slots of a player's FightProp, as GetEquThisIdByPart numbers them (the EquipPostion values).
/// </summary>
public enum EnPlayerEquipPart
{
    EnPlayerEquipPart_Weapon = (int)ProtoCmd.EquipPostion.EquipPosition_Weapon,
}
