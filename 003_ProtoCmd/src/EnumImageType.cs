/// <summary>
/// The player readouts of the window frames (PlayerProperty.m_iType, the numbers PlayerProperty creates them by)
/// that the code looks for: the wish points.
/// </summary>
public enum EnumImageType
{
    MAINBG_XY_ICON = 15,
}
