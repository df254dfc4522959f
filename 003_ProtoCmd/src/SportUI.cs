/*
 * Window that calls OpenUI when it receives EWMSGID_Monster_Sport, and returns false from OnMsg
 * for every message.
 */
using UnityEngine;
using ProtoCmd;
using DTOModule;
using EngineX.Data.Helper;

public class SportUI : WndBase
{
    void Start()
    {

    }

    void Update()
    {

    }

    void OpenUI()
    {
    }

    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        if (eMsgID == EnWndMsgID.EWMSGID_Monster_Sport)
        {
            OpenUI();
        }
        return false;
    }
}
