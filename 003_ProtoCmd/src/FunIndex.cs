/// <summary>
/// The function panels of the rune window (EquSoulUI), by their index in FuncPanels and TopButtons.
/// </summary>
public enum FunIndex
{
    PraySoul = 0,
    Mark = 1,
    SoulPack = 2,
}
