using UnityEngine;
using System.Collections.Generic;

using ProtoCmd;
/// <summary>
/// Overlay singleton that shows the first grabbable sent red packet. CreateSendingRedPacket
/// instantiates the prefab under CenterZ0Anchor once and calls init to share RedPacketMgr's lock.
/// On every call, initSendingData takes the manager's list reference. Every tenth frame, under that
/// lock, Update checks whether the head of the list differs from the last shown packet and has
/// reached its start time. If so it creates or refreshes a SentRedPacketDataItem keyed by packet
/// id. The static helpers act through Instance and do nothing when no overlay exists.
/// </summary>
public class UISendingRedPacket : MonoBehaviour {

	private static UISendingRedPacket _instance;

	public static UISendingRedPacket Instance
	{
		get
		{
			if (_instance == null)
			{
				return null;
			}
			return _instance;
		}
	}

	public GameObject m_goSentRedPacketPrefab;
	public GameObject m_goSentRedPacketPanel;
	
    /// <summary>
    /// Same list object as RedPacketMgr.m_lstSentRedPacket, so manager updates appear here without
    /// copying.
    /// </summary>
    List<SentRedPacketData> m_lstSeningData;

    /// <summary>
    /// Keyed by packet id, so showing an id again refreshes its existing item instead of creating
    /// one.
    /// </summary>
    Dictionary<uint, SentRedPacketDataItem> m_dicSentRedPacket = new Dictionary<uint, SentRedPacketDataItem>();

    object m_objLock;

    /// <summary>
    /// Compared by reference, so a replaced entry with the same id counts as new and refreshes its
    /// item.
    /// </summary>
    SentRedPacketData m_curSentPacket = null;

    DictMgr m_dictMgr = null;

	void init()
	{
        m_objLock = RedPacketMgr.Instance.m_objLock;
        m_dictMgr = DictMgr.GetInstance();
	}

    void initSendingData()
    {
        RedPacketMgr mgr = RedPacketMgr.Instance;
        m_lstSeningData = mgr.m_lstSentRedPacket;
    }

    void _removeSentRedPacket(uint id)
    {
        if (m_dicSentRedPacket.ContainsKey(id))
        {
            Destroy(m_dicSentRedPacket[id].gameObject);
            m_dicSentRedPacket.Remove(id);
        }
    }

	void Update()
	{
		// Checks once every ten frames rather than every frame.
		if (Time.frameCount % 10 == 0)
		{
			updateCurSendingRedPacket();
		}
	}
    
	void updateCurSendingRedPacket()
	{

        lock (m_objLock)
        {
            if (m_lstSeningData == null || m_lstSeningData.Count == 0)
            {
                return;
            }
            SentRedPacketData packet = m_lstSeningData[0];
            // Example: for a head packet with start_time 1000, nothing happens at second 995. At
            // second 1000 it is shown once, and later checks skip it because it equals
            // m_curSentPacket.
            if (packet != m_curSentPacket && redPacketIsStart(packet))
            {
                m_curSentPacket = packet;
                generateSentRedPacket(m_curSentPacket);
            }
        }
	}

    void setGameObjectActive(GameObject obj,bool _value)
    {
        if (_value)
        {
            if (!obj.activeSelf)
            {
                obj.SetActive(_value);
            }
        }
        else
        {
            if (obj.activeSelf)
            {
                obj.SetActive(_value);
            }
        }
    }

	/// <summary>
	/// A packet has started once the synchronised current second is at least its start_time.
	/// </summary>
	bool redPacketIsStart(SentRedPacketData data)
	{
		int curTime = TimeSynchMgr.GetInstance().GetCurSecond();
		if (curTime < data.start_time)
		{
			return false;
		}
		return true;
	}

    void generateSentRedPacket(SentRedPacketData data)
    {

        if (m_dicSentRedPacket.ContainsKey(data.id))
        {
            m_dicSentRedPacket[data.id].InitData(data);
        }
        else
        {
            GameObject obj = PropItemMgr.Instance.GetGameObject(m_goSentRedPacketPanel, m_goSentRedPacketPrefab);
            SentRedPacketDataItem item = obj.GetComponent<SentRedPacketDataItem>();
            if (item != null)
            {
                item.InitData(data);
            }
            Vector3 pos = Vector3.zero;
            obj.transform.localPosition = pos;
            m_dicSentRedPacket.Add(data.id, item);
        }
        
    }

    public static void DestroySelf()
    {
        if (Instance != null)
        {
            Destroy(Instance.gameObject);
            // Clearing the field lets the next CreateSendingRedPacket instantiate a fresh overlay.
            _instance = null;
        }
    }

    public static void SetVisiable(bool _value)
    {
        if (Instance!=null)
        {
            Instance.gameObject.SetActive(_value);
        }
    }

    public static void RemoveSentRedPacket(uint id)
    {
        if (Instance != null)
        {
            Instance._removeSentRedPacket(id);
        }
    }

	public static UISendingRedPacket CreateSendingRedPacket()
	{

        GameObject _parent = UIManager.GetInstance().CenterZ0Anchor;
		if (_instance == null)
		{
			GameObject obj = CommonTool.AddGameObject("Prefabs/UI_New/RedPacket/UISendingRedPacket", 
				new Vector3(0f, 0f, 0f), 
			    Vector3.one, Quaternion.identity, true, _parent, "UISendingRedPacket");
			_instance = obj.GetComponent<UISendingRedPacket>();
            _instance.init();
		}

        // Runs on every call, even when the overlay exists, so it always points at the manager's
        // current list and becomes visible.
        _instance.initSendingData();
        _instance.gameObject.SetActive(true);
		return _instance;
	}
}
