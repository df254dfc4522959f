/// <summary>
/// Equipment parts as the Equipment table's Part column numbers them (the slots of EquipPostion).
/// </summary>
public enum EquPart
{
    WEAPON = 0,
    SHOULDER = 1,
    HEAD = 2,
    BODY = 3,
    WRIST = 4,
    AWAIST = 5,
    FOOT = 6,
}
