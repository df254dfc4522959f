/*
 * Shows one sent red packet with a stack of pick-up records. AddPickUpRecord resolves the reward's
 * item name from the packet's CSV row and formats a record line. addRecord takes a label from
 * PropItemMgr, places the newest record at the bottom and pushes older ones upward. Records beyond
 * m_iMaxRecord fade out and are removed in onRecordFadOut. InitData must run before
 * AddPickUpRecord or a click, since both read the stored packet.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtoCmd;
public class SentRedPacketItem : MonoBehaviour {

	SentRedPacketData m_sentRedPacket;

    public GameObject m_goPacket;
    public GameObject m_goRecordList;
    public GameObject m_goRecordPrefab;

    List<UILabel> m_lstRecord = new List<UILabel>();

    /// <summary>
    /// Number of newest records kept fully visible; older ones fade out.
    /// </summary>
    int m_iMaxRecord = 4;

	// Use this for initialization
	void Start () {
		UIEventListener.Get(m_goPacket).onClick	= onRedPacketClick;
	}
	
	// Update is called once per frame
	void Update () {
		
	}


	public void InitData(SentRedPacketData data)
	{
		m_sentRedPacket = data;
	}
	
	public void AddPickUpRecord(PacketOpener opener)
	{
		DictMgr dictMgr = DictMgr.GetInstance();
		if (dictMgr.m_dicRedPacket.ContainsKey(m_sentRedPacket.data_id))
		{
			RedPacketDataCsv data = dictMgr.m_dicRedPacket[m_sentRedPacket.data_id];
			ItemData itemData = null;
			if(GiftDataItem.IsGoodItem(data.m_iRewardId))
			{
				itemData = GlobalDataMgr.instance.ItemDic[data.m_iRewardId];
			}
			else if(data.m_iRewardId==RedPacketDataCsv.REWARD_PET)
			{
				// For pets, the icon id derived from the pet id is used as the ItemDic key for the
				// name.
				int petId = data.m_iRewardCount;
				int petIconId = CommonTool.GetPetIconId(petId);
				if(GlobalDataMgr.instance.ItemDic.ContainsKey(petIconId))
				{
					itemData = GlobalDataMgr.instance.ItemDic[petIconId];
				}
			}
			else
			{
				int currencyId = GiftMgr.GetInstance().getGiftCurrencyItemId((GiftItemData.RewardType)data.m_iRewardId);
				if (currencyId != -1 && GlobalDataMgr.instance.ItemDic.ContainsKey(currencyId))
				{
					itemData = GlobalDataMgr.instance.ItemDic[currencyId];
				}
			}
			if (itemData != null)
			{
				
				string itemName = itemData.m_name;
				// Arguments are the opener's UTF-8 decoded name, the item name and the opener's
				// count.
				string str = string.Format(LanguageMgr.Instance.GetText("RED_PACKET_QIANG"), CommonTool.Utf8BytesToString(opener.name), itemName, opener.count);
				addRecord(str);
			}
			else
			{
				// No record is added when no item was resolved. A data_id missing from the table
				// skips everything without logging.
				Debug.LogError("ItemData is NULL: rewardType:" + data.m_iRewardId + ",count:" 
					+ data.m_iRewardCount);
			}
		}
	}
	
	void onRedPacketClick(GameObject go)
	{
		RedPacketNetWrok.Instance.GetRedPacket(m_sentRedPacket.id);
	}

    /// <summary>
    /// Walks from the newest entry (last) to the oldest, so the newest sits at y 0 and each older
    /// one is itemHeight higher. For example, with 6 records and a maximum of 4, indices 1 and 0
    /// give count minus i of 5 and 6 and start fading.
    /// </summary>
    void setRecordPosition(float itemHeight)
    {
        Vector3 pos = new Vector3(0f, 0f, -15f);
        int count = m_lstRecord.Count;
        for (int i = count - 1; i >= 0; i--)
        {
            UILabel label = m_lstRecord[i];
            label.transform.localPosition = pos;
            pos.y += itemHeight;

            if (count - i > m_iMaxRecord)
            {
                TweenColor tweenColor = label.gameObject.GetComponent<TweenColor>();
                // The tween is created once and left disabled, and it plays only when not already
                // enabled. Later repositioning therefore does not restart a fade that is running.
                if (tweenColor == null)
                {
                    tweenColor = label.gameObject.AddComponent<TweenColor>();
                    Color beginColor = label.color;
                    Color toColor = label.color;
                    toColor.a = 0f;
                    tweenColor.from = beginColor;
                    tweenColor.to = toColor;
                    tweenColor.duration = 1f;
                    tweenColor.eventReceiver = gameObject;
                    // The callback is looked up by method name on eventReceiver, so renaming
                    // onRecordFadOut would silently stop records from being removed.
                    tweenColor.callWhenFinished = "onRecordFadOut";
                    tweenColor.enabled = false;
                }
                if (!tweenColor.enabled)
                {
                    tweenColor.Reset();
                    tweenColor.Play(true);
                }
                
            }
        }
    }

    /// <summary>
    /// The Contains check means a label is removed and hidden only once, even if the callback fires
    /// again.
    /// </summary>
    void onRecordFadOut(UITweener tweener)
    {
        UILabel label = tweener.gameObject.GetComponent<UILabel>();
        if (m_lstRecord.Contains(label))
        {
            m_lstRecord.Remove(label);
            label.gameObject.SetActive(false);
        }
    }

    void addRecord(string text)
    {
        
        GameObject recordObj = PropItemMgr.Instance.GetGameObject(m_goRecordList, m_goRecordPrefab);
        // itemHeight below derives from this scale: with relativeSize.y of 1 the spacing is 28.
        recordObj.transform.localScale = Vector3.one * 28f;

        UILabel label = recordObj.GetComponent<UILabel>();
        
        Color color = label.color;

        // Faded records end at alpha 0, so full opacity is forced before the label is shown.
        color.a = 1f;

        label.color = color;

        label.text = text;

        float itemHeight = label.transform.localScale.y * label.relativeSize.y;

        m_lstRecord.Add(label);
        setRecordPosition(itemHeight);
    }

}
