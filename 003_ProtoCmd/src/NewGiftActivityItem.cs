/*
 * Shows one gift as a row of a gift activity page. Init fills the row from a GiftDataItem and
 * keeps the gift id and whether the gift is claimable. The click hooked in Awake sends a claim
 * only when it is.
 */
using ProtoCmd;
using UnityEngine;

/// <summary>
/// A row of a gift activity page (NewGiftActivityUI): the gift's title, its rewards and the claim button, which
/// claims the gift only while it can be taken.
/// </summary>
public class NewGiftActivityItem : MonoBehaviour
{
    public UILabel m_labelTitle;
    public GameObject m_goRewardRoot;
    public UIImageButton m_btnGet;
    public UILabel m_labelBtnGet;

    private uint m_giftId;
    private bool m_bCanGet;

    private void Awake()
    {
        if (m_btnGet != null)
        {
            UIEventListener.Get(m_btnGet.gameObject).onClick = OnClickGet;
        }
    }

    public void Init(GiftDataItem data)
    {
        m_giftId = data.m_iId;
        // Only the Active state counts as claimable; every other state disables the button.
        m_bCanGet = data.m_State == GiftStatus.GiftStatus_Active;
        if (m_labelTitle != null)
        {
            m_labelTitle.text = data.m_strDesc;
        }
        if (m_goRewardRoot != null)
        {
            GiftMgr.GetInstance().GenerateGiftRewardItem(m_goRewardRoot, data);
            UIGrid grid = m_goRewardRoot.GetComponent<UIGrid>();
            if (grid != null)
            {
                // Setting repositionNow makes the grid lay out the reward items just added.
                grid.repositionNow = true;
            }
        }
        if (m_btnGet != null)
        {
            m_btnGet.isEnabled = m_bCanGet;
        }
        if (m_labelBtnGet != null)
        {
            // The "got" text shows only for Taken; every other state, Active included, shows the
            // get text.
            m_labelBtnGet.text = LanguageMgr.Instance.GetText(data.m_State == GiftStatus.GiftStatus_Taken ? "BATTLE_REWARD_GOT" : "TEXT_GET_GIFT");
        }
    }

    private void OnClickGet(GameObject go)
    {
        // This check repeats the button's disabled state, so a click that still arrives while the
        // gift isn't Active sends nothing.
        if (!m_bCanGet)
        {
            return;
        }
        GiftNetWork.GetInstance().SendGiftRequest(m_giftId);
    }
}
