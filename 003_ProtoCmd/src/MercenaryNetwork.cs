/*
 * Connects the mercenary feature to the server: Init registers response parsers with
 * GameNetwork.m_service, and the Request methods build and send command objects. Each response
 * handler decodes its message, then updates MercenaryMgr (the owned list or the attribute array),
 * forwards a window message, spawns or removes the mercenary on the map, or runs a trigger check.
 * Requests never change local state themselves; results arrive through the registered handlers, so
 * Init must run before any reply is expected.
 */
using UnityEngine;

using System.Collections.Generic;

using Engine;
using Engine.Utility;
using ProtoCmd;

public class MercenaryNetwork
{
    static MercenaryNetwork _instance;

    public MercenaryNetwork()
    {
    }

    public static MercenaryNetwork Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new MercenaryNetwork();
            }
            return _instance;
        }
    }

    /// <summary>
    /// Each handler is tied to one server command number; a message with one of these numbers is
    /// decoded by the matching method below.
    /// </summary>
    public void Init()
    {
        GameNetwork.m_service.RegParseFun(onResponseMercenaryList, ProtoCmd.CmdNumber.SyncMercenaryDataToClientCmd_S);
        GameNetwork.m_service.RegParseFun(onResponseChangeState, ProtoCmd.CmdNumber.RspMercenaryCallClientCmd_S);
        GameNetwork.m_service.RegParseFun(onResponseBindItem, ProtoCmd.CmdNumber.RspMercenaryUseBindItemClientCmd_S);
        GameNetwork.m_service.RegParseFun(onResponseUpgradeStage, ProtoCmd.CmdNumber.RspMercenaryStepUpClientCmd_S);
        GameNetwork.m_service.RegParseFun(onResponseChangeLife, ProtoCmd.CmdNumber.RspMercenaryTranformClientCmd_S);
        GameNetwork.m_service.RegParseFun(onResponseExpChange, ProtoCmd.CmdNumber.RspMercenaryExpChangecmd_S);
        GameNetwork.m_service.RegParseFun(onResponseMercenaryPlsyerInfo, ProtoCmd.CmdNumber.SyncMercenaryManagerAttrCmd_S);
    }

    /// <summary>
    /// Merges the synced list into MercenaryMgr first, so the windows and UPDATE_MERCENARY_DATA
    /// listeners notified after it read fresh data; only visible mercenary windows are messaged.
    /// </summary>
    bool onResponseMercenaryList(Message message)
    {
        ProtoCmd.SyncMercenaryDataToClientCmd rsp = (ProtoCmd.SyncMercenaryDataToClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.SyncMercenaryDataToClientCmd));
        MercenaryMgr mgr = MercenaryMgr.Instance;
        mgr.UpdateMercenaryList(rsp.mercenary);
        if(UIManager.GetInstance().IsVisable(EnWndID.eMercenary))
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMercenary, EnWndMsgID.WND_MSG_MERCENARY_UPDATE_MERCENARY);
        }
        if(UIManager.GetInstance().IsVisable(EnWndID.eMercenaryBag))
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMercenaryBag, EnWndMsgID.WND_MSG_MERCENARY_UPDATE_MERCENARY);
        }

        EventsMgr.GetInstance().TriigerEvent("UPDATE_MERCENARY_DATA", null);
       
        return true;
    }

    /// <summary>
    /// Replaces the manager's attribute array with a new one sized to this message, so attributes
    /// from earlier syncs are dropped.
    /// </summary>
    bool onResponseMercenaryPlsyerInfo(Message message)
    {
        ProtoCmd.SyncMercenaryMgrAttriToClientCmd rsp = (ProtoCmd.SyncMercenaryMgrAttriToClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.SyncMercenaryMgrAttriToClientCmd));
        MercenaryMgr mgr = MercenaryMgr.Instance;
        mgr.m_mercenaryAttrList = new ProtoCmd.MercenaryAttr[rsp.attrs.Count];
        for (int i = 0; i < rsp.attrs.Count; i++)
        {
            mgr.m_mercenaryAttrList[i] = (ProtoCmd.MercenaryAttr)rsp.attrs[i];
        }
        return true;
    }


    /// <summary>
    /// Handles the server's answer to SetmercenaryState. Battle state spawns the mercenary in the
    /// main city, which does nothing outside the city or for an id missing from the local list; any
    /// other state removes it from the map. The cached state in MercenaryMgr is not touched here.
    /// </summary>
    bool onResponseChangeState(Message message)
    {
        ProtoCmd.RspMercenaryCallClientCmd rsp = (ProtoCmd.RspMercenaryCallClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.RspMercenaryCallClientCmd));
        if(rsp.state == (uint)ProtoCmd.MercenaryState.MercenaryState_Battle)
        {
            MercenaryMgr.Instance.EnterMercenaryToMainCity(rsp.id);
        }
        else
        {
            LansquenetManager.Instance.MercenaryExit(rsp.id,false);
        }
        return true;
    }

    /// <summary>
    /// Forwards the slot index to the mercenary window whenever the window exists, not only when it
    /// is visible, so it can refresh that slot.
    /// </summary>
    bool onResponseBindItem(Message message)
    {
        ProtoCmd.RspMercenaryUseBindItemClientCmd rsp = (ProtoCmd.RspMercenaryUseBindItemClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.RspMercenaryUseBindItemClientCmd));
        if(UIManager.GetInstance().hasWndUI(EnWndID.eMercenary))
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMercenary, EnWndMsgID.WND_MSG_MERCENARY_UPDATE_PROP,rsp.index);
        }
        return true;
    }

    /// <summary>
    /// Only notifies an existing mercenary window that a stage upgrade happened.
    /// </summary>
    bool onResponseUpgradeStage(Message message)
    {
        ProtoCmd.RspMercenaryStepUpClientCmd rsp = (ProtoCmd.RspMercenaryStepUpClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.RspMercenaryStepUpClientCmd));
        if (UIManager.GetInstance().hasWndUI(EnWndID.eMercenary))
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMercenary, EnWndMsgID.WND_MSG_MERCENARY_UPGRADE_STAGE);
        }

        return true;
    }

    /// <summary>
    /// Only notifies an existing mercenary window that a change-life happened.
    /// </summary>
    bool onResponseChangeLife(Message message)
    {
        ProtoCmd.RspMercenaryTranformClientCmd rsp = (ProtoCmd.RspMercenaryTranformClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.RspMercenaryTranformClientCmd));
        if (UIManager.GetInstance().hasWndUI(EnWndID.eMercenary))
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMercenary, EnWndMsgID.WND_MSG_MERCENARY_CHANGE_LIFE);
        }
        return true;
    }

    /// <summary>
    /// Does not decode the message; any exp change just asks TimeLimitedSys to check the
    /// mercenary-upgrade system trigger.
    /// </summary>
    bool onResponseExpChange(Message message)
    {
        TimeLimitedSys.Instance.CheckTriggerTimelimited(ProtoCmd.SysTriggerType.SysTriggerType_MercenaryUpgrade, ProtoCmd.TriggerType.TriggerType_Sys);
        return true;
    }



    #region Request

    /// <summary>
    /// Called from MercenaryMgr.SetMercenaryFight; the outcome comes back through
    /// onResponseChangeState.
    /// </summary>
    public void SetmercenaryState(uint thisid, ProtoCmd.MercenaryState state)
    {
        var cmd = new ProtoCmd.MercenarySetStateClientCmd();
        cmd.id = thisid;
        cmd.state = state;
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.MercenarySetStateClientCmd_C, cmd);
    }

    //通过离线经验使佣兵升级
    public void GetMercenaryExpByOffline(uint thisid, ProtoCmd.MercenaryAddExpType type)
    {
        // type selects the claim mode; MercenaryOfflineLayer sends Null, Money or Diamond
        // depending on the button pressed.
        var cmd = new ProtoCmd.MercenaryAddExpOfflineClientCmd();
        cmd.id = thisid;
        cmd.type = type;
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.MercenaryAddExpOfflineClientCmd_C, cmd);
    }

    /// <summary>
    /// All ids in itemIds go out in one request, appended to the command's item_id list.
    /// </summary>
    public void GetMercenaryExpByItems(uint thisid, List<uint> itemIds)
    {
        var cmd = new ProtoCmd.MercenaryAddExpTrainClientCmd();
        cmd.id = thisid;
        cmd.item_id.AddRange(itemIds);
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.MercenaryAddExpTrainClientCmd_C, cmd);
    }

    public void MercenaryUpgardeStage(uint thisid)
    {
        var cmd = new ProtoCmd.MercenaryStepUpClientCmd();
        cmd.id = thisid;
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.MercenaryStepUpClientCmd_C, cmd);
    }

    /// <summary>
    /// index is the equipment slot, the same index CheckHasEquipment matches against; the reply
    /// reaches onResponseBindItem.
    /// </summary>
    public void EquipItemInMercenary(uint thisid, uint index, uint itemId)
    {
        var cmd = new ProtoCmd.MercenaryUseBindItemClientCmd();
        cmd.id = thisid;
        cmd.index = index;
        cmd.item_id = itemId;
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.MercenaryUseBindItemClientCmd_C, cmd);
    }

    public void MercenaryChangeLife(uint thisid)
    {
        var cmd = new ProtoCmd.MercenaryTranformClientCmd();
        cmd.id = thisid;
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.MercenaryTranformClientCmd_C, cmd);
    }

    public void RecuritMercenary(uint mid)
    {
        var cmd = new ProtoCmd.ReqMercenaryCallClientCmd();
        cmd.baseid = mid;
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.ReqMercenaryCallClientCmd_C, cmd);
    }

    #endregion Request

}
