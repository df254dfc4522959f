using UnityEngine;
using ProtoBuf;
using ProtoCmd;

/// <summary>
/// Lazily created on the first GetInstance call.
/// </summary>
public class VIPNetwork
{
	private static VIPNetwork s_instance = null;
	
	public static VIPNetwork GetInstance()
	{
		if (null == s_instance)
		{
			s_instance = new VIPNetwork();
		}
		
		return s_instance;
	}

	public void Init()
	{

	}

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

	}
	
	//接收到服务器当前的VIP信息
	public bool OnReceiveVIPinfo(Message message)
	{
		// Reports the message as handled without reading it.
		return true;		
	}
	
	public void sendGetVIPreward(int lvl)
	{
		
	}
}	
