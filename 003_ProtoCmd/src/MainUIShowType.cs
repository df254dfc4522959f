/// <summary>
/// How a function's button shows on the main-city HUD: the UI table's NeedShowInMainCityUI column.
/// Up to SHOW the button is always there; WAIT_SHOW asks at run time whether to show it.
/// </summary>
public enum MainUIShowType
{
    NOT_SHOW = 0,
    SHOW = 1,
    WAIT_SHOW = 2,
}
