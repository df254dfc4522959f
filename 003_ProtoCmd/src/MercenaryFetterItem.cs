/*
 * Shows one fetter entry with its title, a filled star bar over a background star bar, and a
 * selection highlight that InitData clears.
 */
using UnityEngine;

public class MercenaryFetterItem : MonoBehaviour 
{
    public UILabel m_labelTitle;
    public UISprite m_spriteStar;
    public UISprite m_spriteStarBg;
    public GameObject m_goSel;

    public MercenaryFetterData mData;

    public void InitData(MercenaryFetterData info, int curStar, int maxStar, bool isLock)
    {
        mData = info;
        m_labelTitle.text = info.m_strName;
        if (isLock)
        {
            setStarCount(m_spriteStar, 0);
        }
        else
        {
            setStarCount(m_spriteStar, curStar);
        }
        
        setStarCount(m_spriteStarBg, maxStar);
        Select = false;
    }

    /// <summary>
    /// Star bars are resized, not repeated: the width scale is 69 per star, so 3 stars give 207. A
    /// count of 0 hides the sprite, and locked entries show no filled stars.
    /// </summary>
    void setStarCount(UISprite sprite, int count)
    {
        if (count == 0)
        {
            sprite.enabled = false;
            return;
        }
        else
        {
            sprite.enabled = true;
        }
        Vector3 _tempS = sprite.transform.localScale;
        float _coefficient = 69f;
        _tempS.x = _coefficient * count;
        sprite.transform.localScale = _tempS;
    }

    public bool Select
    {
        get { return m_goSel.activeSelf; }
        set { m_goSel.SetActive(value); }
    }
}
