using System;
using UnityEngine;

/// <summary>
/// An item icon of the gear and treasure bags (prefab Prefabs/UI_New/PropItem/PropItemTips): a PropItem
/// with a marker telling whether the piece beats the worn one (or can be rerolled), a mask over gear the
/// player cannot wear yet, and a "new" mark.
/// </summary>
public class PropItemTips : PropItem
{
    public UISprite m_spriteTips;
    public UISprite m_spriteMask;
    public UISprite m_spriteNew;

    /// <summary>
    /// A weapon's tooltip from this icon shows its next strengthen level.
    /// </summary>
    public bool m_bShowNextWeaponLevelInfo;

    // marker sprites by SetTipsEquipSprite's value: better gear, and gear that can be rerolled
    const string SPRITE_TIPS_BETTER = "icon_up";
    const string SPRITE_TIPS_SUCCINCT = "icon_xilian";

    /// <summary>
    /// The marker: 1 or more better than the worn piece, -1 can be rerolled, 0 none.
    /// </summary>
    public void SetTipsEquipSprite(int num)
    {
        if (m_spriteTips == null)
        {
            return;
        }
        if (num > 0)
        {
            m_spriteTips.spriteName = SPRITE_TIPS_BETTER;
        }
        else if (num < 0)
        {
            m_spriteTips.spriteName = SPRITE_TIPS_SUCCINCT;
        }
        SetTipEnable(num != 0);
    }

    public void SetTipEnable(bool enable)
    {
        if (m_spriteTips != null)
        {
            m_spriteTips.gameObject.SetActive(enable);
        }
    }

    public void SetMaskEnabel(bool enable)
    {
        if (m_spriteMask != null)
        {
            m_spriteMask.gameObject.SetActive(enable);
        }
    }

    public void SetIsNewItem(bool isNew)
    {
        if (m_spriteNew != null)
        {
            m_spriteNew.gameObject.SetActive(isNew);
        }
    }

    /// <summary>
    /// The time left until a server time stamp (seconds since 1970, UTC) as h:mm:ss, and the seconds left
    /// (0 or less once it has passed).
    /// </summary>
    public static string GetTimeCountDownString(uint stamp, out long leftSeconds)
    {
        long now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        leftSeconds = stamp - now;
        long left = leftSeconds > 0 ? leftSeconds : 0;
        return string.Format("{0}:{1:D2}:{2:D2}", left / 3600, (left / 60) % 60, left % 60);
    }
}
