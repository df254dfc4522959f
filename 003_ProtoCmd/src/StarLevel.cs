/// <summary>
/// The look of one star of a gear piece's level row (EquipStarItem): unlit, silver (lit) or gold.
/// </summary>
public enum StarLevel
{
    Idle,
    Silver,
    Gold,
}
