/*
 * Clickable name in chat that asks the main chat window to show a player, passing the name and id
 * in an OtherPlayer.
 */
using UnityEngine;
using ProtoTable;

public class OtherPlayer
{
	public string name;
	public uint id;
	public OtherPlayer(string name,uint id)
	{
		this.name = name;
		this.id = id;
	}
}
public class UiSuperLineButton : MonoBehaviour
{
    public UILabel label;

    public string buttonName;

	public uint id;

	// Use this for initialization
	void Start ()
	{
        UIEventListener.Get(this.gameObject).onClick += OnClickSuper;
	}
	
    void OnClickSuper (GameObject go) 
    {
		// Clicks on the main player's own id are ignored.
		if (id!=PlayerManager.Instance.m_uintMainActorId)
		{
			OtherPlayer op = new OtherPlayer (buttonName,id);
			UIManager.GetInstance().SendMsgToWndUI( EnWndID.eChat_Main, EnWndMsgID.WND_MSG_CHAT_WATCH, op) ;
		}
	}
}
