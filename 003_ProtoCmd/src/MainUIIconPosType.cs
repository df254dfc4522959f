/// <summary>
/// Where a function's button sits on the main-city HUD: the UI table's IconPosType column, which
/// indexes MainCityUI.m_arrayDirection. These three are the folding menus (roots 3 to 5).
/// </summary>
public enum MainUIIconPosType
{
    BTN_RIGHT = 3,
    BTN_LEFT = 4,
    BTN_RIGHT_UP = 5,
}
