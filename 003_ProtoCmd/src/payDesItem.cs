using UnityEngine;

/// <summary>
/// A page of the top-up window's VIP privileges: the level, its description (plain text, or the attributes the
/// level gives), up to two "new" notes, and the level's VIP gift with its claim button.
/// </summary>
public class payDesItem : MonoBehaviour
{
    public int VipLv;
    public UISprite m_spriteVipLev;
    public GameObject title;
    public UILabel m_labelDes;
    public UILabel m_labelDescriptAttrTitle;
    public UILabel m_labelDescriptAttr;
    public UILabel m_labelDescriptVipAttr;
    public UILabel m_labelNew1;
    public UILabel m_labelNew2;
    public GameObject m_spriteNew1;
    public GameObject m_spriteNew2;
    public GameObject VipGiftButtonGameObject;
    /// <summary>Where the rewards of the level's VIP gift are shown.</summary>
    public GameObject m_goGiftRoot;

    /// <summary>
    /// Shows the rewards of this level's VIP gift (id 30000 + level).
    /// </summary>
    public void SetGift()
    {
        GiftDataItem gift = GiftMgr.GetInstance().GetGiftDataById((uint)(30000 + VipLv));
        if (gift == null || m_goGiftRoot == null)
        {
            return;
        }
        GiftMgr.GetInstance().GenerateGiftRewardItem(m_goGiftRoot, gift);
        UIGrid grid = m_goGiftRoot.GetComponent<UIGrid>();
        if (grid != null)
        {
            grid.repositionNow = true;
        }
    }
}
