/*
 * Window that lists the red packets the player owns. updateRedPacketList creates one RedPacketItem
 * per unit of each entry's num, using the CSV row found by data_id. It rebuilds on OnInitUIData
 * and on WND_MSG_RED_PACKET_UPDATE, and hides the window once the list is empty. Closing by mask
 * or by emptiness calls OpenSendingPacketUI so that waiting sent packets can appear.
 */
using UnityEngine;
using ProtoCmd;

public class UIRedPacket : WndBase {

    public GameObject m_goPacketRoot;

    public GameObject m_goPacketItemPrefab;
    public GameObject m_goMask;

	// Use this for initialization
	void Start () {
        UIEventListener.Get(m_goMask).onClick = onCloseClick;
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    void onCloseClick(GameObject go)
    {
        UIManager.GetInstance().HideWndUI(EnWndID.eRedPacket);
        onCloseOver();
    }

    void updateRedPacketList()
    {

        // Clears the old entries first so a rebuild does not duplicate items.
        PropItemMgr.Instance.ClearObj(m_goPacketRoot);

        RedPacketMgr mgr = RedPacketMgr.Instance;

        DictMgr dictMgr = DictMgr.GetInstance();

        foreach (RedPacketData redpacket in mgr.m_lstRedPacket)
        {
            if (dictMgr.m_dicRedPacket.ContainsKey(redpacket.data_id))
            {
                RedPacketDataCsv csv = dictMgr.m_dicRedPacket[redpacket.data_id];
                // An entry with num 3 produces three identical items; entries whose data_id is
                // missing from the table produce none.
                for (int i = 0; i < redpacket.num; i++)
                {
                    GameObject packetItem = PropItemMgr.Instance.GetGameObject(m_goPacketRoot, m_goPacketItemPrefab);
                    RedPacketItem item = packetItem.GetComponent<RedPacketItem>();
                    item.InitData(csv);
                }
            }
        }

        // The grid is repositioned and the scroll panel reset so the new items are laid out and
        // scrolled back into view.
        m_goPacketRoot.GetComponent<UIGrid>().repositionNow = true;

        m_goPacketRoot.transform.parent.GetComponent<UIDraggablePanel>().ResetPosition();
    }

    void onCloseOver()
    {
        RedPacketMgr.Instance.OpenSendingPacketUI();
    }
	
	public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        switch (eMsgID)
        {
            case EnWndMsgID.WND_MSG_RED_PACKET_UPDATE:
                {
                    RedPacketMgr manager = RedPacketMgr.Instance;
                    // Relies on m_lstRedPacket having been created by UpdateRedPacketList before
                    // this message arrives.
                    if (manager.m_lstRedPacket.Count == 0)
                    {
                        UIManager.GetInstance().HideWndUI(EnWndID.eRedPacket);
                        onCloseOver();
                    }
                    else
                    {
                        updateRedPacketList();
                    }
                }
                break;
        }
		return true;
	}
	
	public override void OnInitUIData()
    {
	    base.OnInitUIData();
		updateRedPacketList();
		this.gameObject.transform.localPosition = new Vector3(0f,0f,-100f);
	}
	
	public override void OnCloseUI()
	{
		base.OnCloseUI();
	}
}
