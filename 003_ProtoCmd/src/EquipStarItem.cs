/*
 * Displays one star slot. Init hides the star icon, its background and both optional effect
 * objects. SetData picks the silver or gold sprite for a StarLevel, toggles that colour's effect,
 * and then shows the background. Any other level hides the icon and both effects but still shows
 * the background.
 */
using UnityEngine;

public class EquipStarItem : MonoBehaviour
{
    private const string SPRITE_NAME_GOLD = "arenascore";
    private const string SPRITE_NAME_SILVER = "common_graystar";
	public UISprite m_spStarIcon;
    public UISprite m_spStarBg;
    public GameObject m_goGoldFx;
    public GameObject m_goSilverFx;
    public void Init()
    {
        if (null != m_goGoldFx)
        {
            m_goGoldFx.SetActive(false);
        }
        if (null != m_goSilverFx)
        {
            m_goSilverFx.SetActive(false);
        }
        // The two sprites must be assigned, since they are used without checks; only the effect
        // objects may be left empty.
        m_spStarIcon.gameObject.SetActive(false);
        m_spStarBg.gameObject.SetActive(false);
    }

    public void SetData(StarLevel level, bool showFx = false)
    {
        switch (level)
        {
            case StarLevel.Silver:
                {
                    m_spStarIcon.gameObject.SetActive(true);
                    m_spStarIcon.spriteName = SPRITE_NAME_SILVER;

                    if (null != m_goSilverFx)
                    {
                        // When the effect is already on and should show, it is switched off first
                        // so that turning it on again restarts it; the Gold case below does the
                        // same. With showFx false it just ends hidden, and the other colour's
                        // effect is not touched.
                        if (m_goSilverFx.activeSelf && showFx)
                        {
                            m_goSilverFx.SetActive(false);
                        }
                        m_goSilverFx.SetActive(showFx);
                    }
                }
                break;
            case StarLevel.Gold:
                {
                    m_spStarIcon.gameObject.SetActive(true);
                    m_spStarIcon.spriteName = SPRITE_NAME_GOLD;
                    if (null != m_goGoldFx)
                    {
                        if (m_goGoldFx.activeSelf && showFx)
                        {
                            m_goGoldFx.SetActive(false);
                        }
                        m_goGoldFx.SetActive(showFx);
                    }
                }
                break;
            default:
                {
                    m_spStarIcon.gameObject.SetActive(false);

                    if (null != m_goSilverFx)
                    {
                        m_goSilverFx.SetActive(false);
                    }

                    if (null != m_goGoldFx)
                    {
                        m_goGoldFx.SetActive(false);
                    }
                }
                break;
        }
        if (!m_spStarBg.gameObject.activeSelf)
        {
            m_spStarBg.gameObject.SetActive(true);
        }
    }
}
