/// <summary>
/// What the settings popup asks for.
/// </summary>
public enum SettingPanelPopupType
{
    ChangePassword,
    ChangeAccount,
    ChangeCharacterName,
    BindCellPhone,
    BindSinaWeibo,
    BindTencentWeibo,
}
