/// <summary>
/// The string settings kept in PlayerPrefs through PlayerPrefsManager; the member name is the key.
/// </summary>
public enum enum_Str_PlayerPrefs
{
    str_玩家上次登陆帐号,
    str_玩家上次登陆密码,
    str_玩家第二帐号,
    str_玩家第二密码,
    str_玩家第三帐号,
    str_玩家第三密码,
    str_玩家准备登陆的帐号,
    str_玩家准备登陆的密码,
    str_玩家准备注册的帐号,
    str_玩家准备注册的密码,
    str_玩家上次登陆的角色名,
}
