/*
 * Result window for red packets. A click on the mask hides the eRedPacket_Result window, and
 * OnInitUIData moves the window to z -100 after base initialisation. OnMsg returns true for every
 * message.
 */
using UnityEngine;
using ProtoCmd;
public class UIAlreadyGetPacketData : WndBase {

    public UILabel m_labelTitle;
    public PropItem m_propItem;
    public GameObject m_goRecordRoot;
    public GameObject m_goRecordLabelPrefab;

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
        UIManager.GetInstance().HideWndUI(EnWndID.eRedPacket_Result);
    }
    

	public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
		return true;
	}
	
	public override void OnInitUIData()
    {
	    base.OnInitUIData();
		
		this.transform.localPosition = new Vector3(0f,0f,-100f);
	}
}
