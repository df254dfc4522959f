/*
 * Fills one gift reward row from either a GiftDataItem or a RewardData. It sets the title, the
 * description text and the reward icons generated under m_goRewardroot. A background sprite is
 * shown only for even ids, so rows alternate.
 */
using UnityEngine;
using ProtoCmd;

public class GiftRewardItem : MonoBehaviour {
    public UILabel m_labelTitle;
    public UILabel m_labelDesc;
    public GameObject m_goRewardroot;
    public UISprite m_spriteBg;


    #region private
    public void init(GiftDataItem item)
    {
        m_labelTitle.text = item.m_strDesc;
        // Only timed and lottery gifts set the description; other types keep the existing label
        // text.
        if (item.m_iType == GiftType.GIFT_TYPE_TIME)
        {
            m_labelDesc.text = LanguageMgr.Instance.GetText("AUTO_130");
        }
        else if(item.m_iType == GiftType.GIFT_TYPE_LOTTERY)
        {
            m_labelDesc.text = LanguageMgr.Instance.GetText("AUTO_110");
        }

        GiftMgr.GetInstance().GenerateGiftRewardItem(m_goRewardroot, item);

        m_goRewardroot.GetComponent<UIGrid>().repositionNow = true;
        // The object is named after the gift id.
        gameObject.name = item.m_iId.ToString();

        if (item.m_iId % 2 == 0)
        {
            m_spriteBg.gameObject.SetActive(true);
        }
        else
        {
            m_spriteBg.gameObject.SetActive(false);
        }


    }

	public void init(RewardData item)
	{
		m_labelTitle.text = LanguageMgr.Instance.GetText("TEXT_MEDIA_REWARDDATA");
		m_labelDesc.text = LanguageMgr.Instance.GetText("AUTO_110");

		// Icons come from the dynamic reward list rather than from a gift definition.
		GiftMgr.GetInstance().GenerateDynamicRewardItem(m_goRewardroot, item.reward);

		m_goRewardroot.GetComponent<UIGrid>().repositionNow = true;
		gameObject.name = item.id.ToString();

		if (item.id % 2 == 0)
		{
			m_spriteBg.gameObject.SetActive(true);
		}
		else
		{
			m_spriteBg.gameObject.SetActive(false);
		}
	}

    #endregion

}
