/*
 * Marker for one grabbable red packet, placed by UISendingRedPacket. InitData stores the packet
 * and shows an effect. A click on m_goPacket asks RedPacketNetWrok to grab the stored packet by
 * id.
 */
using UnityEngine;
using ProtoCmd;

public class SentRedPacketDataItem : MonoBehaviour {

	SentRedPacketData m_sentRedPacket;

	// Use this for initialization
	void Start () {

        UIEventListener.Get(m_goPacket).onClick = onRedPacketClick;
	}

    public GameObject m_goPacket;
    GameObject m_effectObj = null;

    public void InitData(SentRedPacketData data)
    {
        m_sentRedPacket = data;

        SetEffect();
    }
    
    void onRedPacketClick(GameObject go)
    {
        RedPacketNetWrok.Instance.GetRedPacket(m_sentRedPacket.id);
    }

    /// <summary>
    /// Builds the effect child only once, at a fixed local offset. Later calls just reactivate the
    /// existing object.
    /// </summary>
    void SetEffect()
    {
        if (m_effectObj == null)
        {
            m_effectObj = CommonTool.AddGameObject("Prefabs/Effect/UI_Anjian_06", 
                new Vector3(0f, 0f, -5f), 
                Vector3.one, Quaternion.identity, true, gameObject, string.Empty);
			m_effectObj.transform.localPosition = new Vector3(0f,7.09f,-5f);
        }
        else
        {
            m_effectObj.SetActive(true);
        }
    }
}
