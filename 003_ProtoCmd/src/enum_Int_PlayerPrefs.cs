/// <summary>
/// The int settings kept in PlayerPrefs through PlayerPrefsManager; the member name is the key.
/// enum_Int_QuickStall_White is last: EquipSellLayer adds the quality index to it, so the qualities above white
/// get keys of their own that no other member takes.
/// </summary>
public enum enum_Int_PlayerPrefs
{
    int_UseDeviceIdLogin,
    int_玩家上次登陆的角色ID,
    int_玩家上次登陆的角色等级,
    int_玩家操作方式,
    int_用户资料是否愿意上传,
    int_符文祈祷,
    int_符文转化,
    enum_Int_QuickStall_White,
}
