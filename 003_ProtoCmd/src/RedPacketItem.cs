/*
 * Shows one red packet the player can send. InitData fills the title, reward icon, reward count
 * and send count from a RedPacketDataCsv row, and remembers the row. A click on the send button
 * asks RedPacketNetWrok to send that row's id. The click also says whether the game is in the
 * legion scene. The static SetPropItem decides how the reward is drawn, as an item, a pet or a
 * currency. It returns the icon id that InitData reuses for the small goods sprite. InitData must
 * run before a click, because OnSendRedPacket reads the stored row.
 */
using UnityEngine;
using ProtoCmd;

public class RedPacketItem : MonoBehaviour
{
	/// <summary>
	/// Filled by SetPropItem with the reward's icon and, for item or currency rewards, its count.
	/// </summary>
	public PropItem m_propitem;
	public UILabel m_labelTitle;
	public UILabel m_labelCount;
	public UISprite m_spriteGood;
	public UILabel m_labelSendCount;
	public GameObject m_btnSend;
	public GameObject m_btnAdd;
	public GameObject m_btnSub;
	
	public UILabel m_labelPromptSendCount;
	
	/// <summary>
	/// Copied from the CSV row in InitData and shown as text; nothing in this class changes it
	/// afterwards.
	/// </summary>
	int m_iSendCount = 0;
	RedPacketDataCsv mData = null;
	
	// Use this for initialization
	void Start ()
	{
		UIEventListener.Get(m_btnSend).onClick = OnSendRedPacket;
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}
	
	public void InitData(RedPacketDataCsv data)
	{
		mData = data;
		m_labelTitle.text = data.m_strTitle;
		// SetPropItem returns -1 when no item, pet or currency could be resolved, and that value
		// is passed on unchanged to the icon lookups below.
		int iconId = SetPropItem(data,m_propitem);
		
		m_spriteGood.atlas = IconMgr.GetInstance().LoadAtlasByIconId(iconId);
		m_spriteGood.spriteName = IconMgr.GetInstance().GetSpriteName(iconId);
		CommonTool.SetSpriteWidth(m_spriteGood,28f);
		m_iSendCount = data.m_iSendCount;
		m_labelCount.text = data.m_iRewardCount.ToString();
		m_labelSendCount.text = m_iSendCount.ToString();
		// string.Format puts the row's send count into the text looked up under
		// "RED_PACKET_RENSHU" as argument 0.
		m_labelPromptSendCount.text = string.Format(LanguageMgr.Instance.GetText("RED_PACKET_RENSHU"),
			data.m_iSendCount);
	}
	
	void OnSendRedPacket(GameObject go)
	{
		AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
		
		// The legion flag comes from the current game state, not from the packet row.
		bool isLegion = GlobalRuntimeDataMgr.GetInstance().GetGameState() == GlobalRuntimeDataMgr.GameState.LegionScene;
		
		RedPacketNetWrok.Instance.SendRedPacketCmd(mData.m_iId,isLegion);
	}
    
    /// <summary>
    /// Takes one of three branches on m_iRewardId: a goods id, the REWARD_PET constant, or a reward
    /// type that is mapped to a currency item. For example, if getGiftCurrencyItemId returns -1,
    /// itemData stays null and the PropItem is left untouched. No count is set and -1 is returned.
    /// </summary>
    static public int SetPropItem(RedPacketDataCsv data,PropItem m_propitem)
    {
        bool isRewardPet = false;
        ItemData itemData = null;
        int c_IconId = -1;
        if (GiftDataItem.IsGoodItem(data.m_iRewardId))
        {
            itemData = GlobalDataMgr.instance.ItemDic[data.m_iRewardId];
            m_propitem.SetData(itemData);
			c_IconId = itemData.m_baseId;
        }
        else if(data.m_iRewardId == RedPacketDataCsv.REWARD_PET)
        {
            isRewardPet = true;
        }
        else
        {
            int currencyId = GiftMgr.GetInstance().getGiftCurrencyItemId((GiftItemData.RewardType)data.m_iRewardId);
            if (currencyId != -1 && GlobalDataMgr.instance.ItemDic.ContainsKey(currencyId))
			{
                itemData = GlobalDataMgr.instance.ItemDic[currencyId];
                
				c_IconId = GiftMgr.GetInstance().getGiftCurrencyIconId((GiftItemData.RewardType)data.m_iRewardId);
                m_propitem.SetData(itemData);
                // Runs after SetData so that the currency's own sprite replaces the sprite SetData
                // chose.
                GiftMgr.GetInstance().SetGiftCurrencyTypeSprite((GiftItemData.RewardType)data.m_iRewardId, m_propitem.m_spriteProp);
			}
        }

        if (isRewardPet)
        {
            // For pet rewards, m_iRewardCount holds the pet id rather than a quantity, so the
            // count label is cleared below.
            int petId = data.m_iRewardCount;
            int petIconId = CommonTool.GetPetIconId(petId);
			c_IconId = petIconId;
            m_propitem.SetDefaultValue();
			m_propitem.m_spriteProp.atlas = IconMgr.GetInstance().LoadAtlasByIconId(petIconId);
			m_propitem.m_spriteProp.spriteName = IconMgr.GetInstance().GetSpriteName(petIconId);
			m_propitem.m_spriteProp.MakePixelPerfect();
			
			m_propitem.m_spriteProp.gameObject.SetActive(true);
            m_propitem.SetLabelCount(string.Empty);
            // The pet icon id is stored as the item's base id, since a pet has no ItemData here.
            m_propitem.m_iBaseId = petIconId;

        }
        else if (itemData != null)
        {
           // A count is shown only when an item was resolved, so an unresolved currency leaves the
           // label as it was.
           m_propitem.SetLabelCount(data.m_iRewardCount.ToString());
        }
		return c_IconId;

    }
}
