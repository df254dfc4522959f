using System;
using UnityEngine;

/// <summary>
/// The game's settings and saved login data on the engine's PlayerPrefs. An enum setting is kept under its member
/// name. A string saved escaped (bEscape) is kept URL-escaped, so a role name in any script survives the store.
/// </summary>
public class PlayerPrefsManager
{
    const string CG_PLAY_KEY = "cg_play_times";

    public static int GetCGPlayValue()
    {
        return PlayerPrefs.GetInt(CG_PLAY_KEY, 0);
    }

    public static void SetCGPlayValue(int value)
    {
        PlayerPrefs.SetInt(CG_PLAY_KEY, value);
    }

    public static int GetIntValue(enum_Int_PlayerPrefs key)
    {
        return GetIntValue(key.ToString());
    }

    public static int GetIntValue(string key)
    {
        return PlayerPrefs.GetInt(key, 0);
    }

    public static void SetIntValue(enum_Int_PlayerPrefs key, int value)
    {
        SetIntValue(key.ToString(), value);
    }

    public static void SetIntValue(string key, int value)
    {
        PlayerPrefs.SetInt(key, value);
    }

    public static bool ContainStringKey(enum_Str_PlayerPrefs key)
    {
        return PlayerPrefs.HasKey(key.ToString());
    }

    public static string GetStringValue(enum_Str_PlayerPrefs key, bool bEscape)
    {
        string value = PlayerPrefs.GetString(key.ToString(), string.Empty);
        return bEscape ? Uri.UnescapeDataString(value) : value;
    }

    public static void SetStringValue(enum_Str_PlayerPrefs key, string value, bool bEscape = false)
    {
        PlayerPrefs.SetString(key.ToString(), bEscape ? Uri.EscapeDataString(value) : value);
    }

    /// <summary>
    /// A value kept per character (key and char id), with the default for a character that has none.
    /// </summary>
    public static int GetUserValue(string key, int charid, int defaultValue)
    {
        return PlayerPrefs.GetInt(key + "_" + charid, defaultValue);
    }
}
