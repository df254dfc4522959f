/*
 * Window with name, icon, detail, number and button references plus runtime type, itemId and
 * reputationName fields. The shown code wires no buttons, and OnMsg returns true for every
 * message.
 */
using System;
using ProtoCmd;
using UnityEngine;

public class ReputationItemBuy : WndBase  
{
    public UILabel Name;

    public UISprite Icon;

    public UILabel Detail;

    public GameObject AddButton;
    public GameObject MinusButton;
    public GameObject CloseButton;
    public GameObject OKButton;
    public UILabel Number;

    /// <summary>
    /// NonSerialized keeps Unity from saving these in the prefab.
    /// </summary>
    [NonSerialized]
    public int type;

    [NonSerialized]
    public int itemId;

    [NonSerialized]
    public string reputationName;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        return true;
    }
}
