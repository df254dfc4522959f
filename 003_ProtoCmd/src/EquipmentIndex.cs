/// <summary>
/// The equipment part of the weapon, in the part order of FightProp (the server's MapPlayerData).
/// </summary>
public enum EquipmentIndex
{
    WEAPON = 2,
}
