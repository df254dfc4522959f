/*
 * Keeps the player's titles in HonourMgr in step with the server. Init binds four server commands
 * to handlers. A full snapshot replaces the held title and condition lists, gain and loss messages
 * add to or remove from them, and a use response records the applied title. When the equipped
 * title may have changed, the main actor's shown name is refreshed. Init has to run after
 * GameNetwork.m_service exists.
 */
using System.Collections.Generic;
using ProtoCmd;

public class HonourNameNetWork
{
    private static HonourNameNetWork Instance;

    /// <summary>
    /// The object is built on the first call and the same one is returned after that.
    /// </summary>
    public static HonourNameNetWork GetInstance()
    {
        if (Instance == null)
        {
            Instance = new HonourNameNetWork();
        }
        return Instance;
    }

    public void Init()
    {
        // With no service the handlers are never registered and title messages go unhandled.
        if (GameNetwork.m_service == null)
        {
            Logger.Error(LoggerType.LOG_CLIENT, "net work is not init");
            return;
        }
        GameNetwork.m_service.RegParseFun(new ServiceClient.ParseCommand(OnGainTitleClientCmd_S),
            CmdNumber.GainTitleClientCmd_S);
        GameNetwork.m_service.RegParseFun(new ServiceClient.ParseCommand(OnLostTitleClientCmd_S),
            CmdNumber.LostTitleClientCmd_S);
        GameNetwork.m_service.RegParseFun(new ServiceClient.ParseCommand(OnSendTitlesClientCmd_S),
            CmdNumber.SendTitlesClientCmd_S);
        GameNetwork.m_service.RegParseFun(new ServiceClient.ParseCommand(OnRspUseTitleClientCmd_S),
            CmdNumber.RspUseTitleClientCmd_S);
    }

    private bool OnGainTitleClientCmd_S(Message message)
    {
        GainTitleClientCmd proto =
            GameNetwork.Instance.AnalysisMessage(message, typeof (GainTitleClientCmd)) as GainTitleClientCmd;
        // Each gained id is added along with its type, read from the honour name chart by that id,
        // into the prompt list. The event fires once per title, so two titles in one message fire
        // UPDATE_GAIN_HONOUR twice.
        for (int i = 0; i < proto.title_id.Count; i++)
        {
            HonourMgr.GetInstance().GainHonourCur.Add(proto.title_id[i]);
            HonourMgr.GetInstance().HonourPromptValue.Add((int) DictMgr.GetInstance().m_dicHonourNameChart[proto.title_id[i]].m_iType);
            EventsMgr.GetInstance().TriigerEvent("UPDATE_GAIN_HONOUR", null);
        }
        for (int i = 0; i < proto.cond_id.Count; i++)
        {
            // Condition ids are appended without a duplicate check.
            HonourMgr.GetInstance().GainHonourCondition.Add(proto.cond_id[i]);
        }
		return true;
    }

    private bool OnLostTitleClientCmd_S(Message message)
    {
        LostTitleClientCmd proto =
            GameNetwork.Instance.AnalysisMessage(message, typeof (LostTitleClientCmd)) as LostTitleClientCmd;
        for (int i = 0; i < proto.title_id.Count; i++)
        {
            // Lost ids are appended to HonourMgr's lost lists, which this method never clears. The
            // loops below therefore walk every id lost so far, not only those in this message.
            HonourMgr.GetInstance().LostHonourNameId.Add(proto.title_id[i]);
        }
        for (int i = 0; i < proto.cond_id.Count; i++)
        {
            HonourMgr.GetInstance().LostHonourCondition.Add(proto.cond_id[i]);
        }
        for (int i = 0; i < HonourMgr.GetInstance().LostHonourNameId.Count; i++)
        {
            // If the equipped title is among the lost ones, it is reset to 0 and the shown name is
            // redrawn.
            if (HonourMgr.GetInstance().useHonourNameId == HonourMgr.GetInstance().LostHonourNameId[i])
            {
                HonourMgr.GetInstance().useHonourNameId = 0;
                PlayerManager.Instance.GetMainActorView().UpdatePlayerShowName();
            }
            // Lost titles are removed from GainHonourArray, the list the snapshot fills, not from
            // GainHonourCur.
            HonourMgr.GetInstance().GainHonourArray.Remove(HonourMgr.GetInstance().LostHonourNameId[i]);
        }
        for (int i = 0; i < HonourMgr.GetInstance().LostHonourCondition.Count; i++)
        {
            HonourMgr.GetInstance().GainHonourCondition.Remove(HonourMgr.GetInstance().LostHonourCondition[i]);
        }
		return true;
    }

    private bool OnSendTitlesClientCmd_S(Message message)
    {
        SendTitlesClientCmd proto =
            GameNetwork.Instance.AnalysisMessage(message, typeof (SendTitlesClientCmd)) as SendTitlesClientCmd;
        // The title list, equipped title and conditions are replaced outright. The name refresh is
        // skipped while the main actor view does not yet exist.
        HonourMgr.GetInstance().GainHonourArray = proto.title_id;
        HonourMgr.GetInstance().useHonourNameId = (int) proto.used_title_id;
        HonourMgr.GetInstance().GainHonourCondition = proto.cond_id;
        if (PlayerManager.Instance.GetMainActorView() != null)
        {
            PlayerManager.Instance.GetMainActorView().UpdatePlayerShowName();
        }
        return true;
    }

    public void SendMessageToRequestUseHonourNameID(ReqUseTitleClientCmd data)
    {
        // The caller builds the command and it is sent as given.
        GameNetwork.Instance.SendCmd(CmdNumber.ReqUseTitleClientCmd_C, data);
    }

    /// <summary>
    ///     应答使用称号
    /// </summary>
    /// <param name="message"></param>
    private bool OnRspUseTitleClientCmd_S(Message message)
    {
        RspUseTitleClientCmd proto =
            GameNetwork.Instance.AnalysisMessage(message, typeof (RspUseTitleClientCmd)) as RspUseTitleClientCmd;
        // The answered title goes into applyHonourNameId, not useHonourNameId. The honour window
        // is then told to update its name text and the main actor's name is redrawn.
        HonourMgr.GetInstance().applyHonourNameId = (int) proto.title_id;
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eHonourName, EnWndMsgID.UI_MSG_UPDATEMAINPLAYER_NAME_TEXT, null);
        //主角身上的称号
        PlayerManager.Instance.GetMainActorView().UpdatePlayerShowName();
		return true;
    }
}
