/*
 * Lazily created singleton that registers parsers for three server story commands and forwards
 * each decoded message to StoryTriggerMgr, which keeps the local trigger list. Init needs
 * GameNetwork.m_service to exist already; otherwise it logs and registers nothing.
 * SendRequestFinishStory is the outgoing half, and the server's finish reply in turn removes the
 * id locally.
 */
using ProtoCmd;
/// <summary>
/// Story network handling.
/// </summary>
class StoryNetWork
{
    static StoryNetWork Instance = null;

    public static StoryNetWork GetInstance()
    {
        if (Instance == null)
            Instance = new StoryNetWork();

        return Instance;
    }

    public void Init()
    {
        if (GameNetwork.m_service == null)
        {
            Logger.Error(LoggerType.LOG_CLIENT, "net work is not init");
            return;
        }
        // Full list refresh, single add and finish notice each go to a separate handler.
        GameNetwork.m_service.RegParseFun(ParseStoryList , ProtoCmd.CmdNumber.RefreshStoryListClientCmd_S);
        GameNetwork.m_service.RegParseFun(ParseAddDoingStory, ProtoCmd.CmdNumber.AddDoingStoryClientCmd_S);
        GameNetwork.m_service.RegParseFun(ParseAddFinishStory, ProtoCmd.CmdNumber.AddFinishStoryClientCmd_S);
    }


    bool ParseAddFinishStory(Message message)
    {
        // A finished story is dropped from the local trigger list so it cannot be selected again.
        AddFinishStoryClientCmd rev = (AddFinishStoryClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(AddFinishStoryClientCmd));
        StoryTriggerMgr.Instance.RemoveStory((int)(rev.id));
        return true;
    }

    bool ParseAddDoingStory(Message message)
    {
        AddDoingStoryClientCmd rev = (AddDoingStoryClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(AddDoingStoryClientCmd));
        StoryTriggerMgr.Instance.AddStoryTrigger(rev);
        return true;
    }

    bool ParseStoryList(Message message)
    {
        RefreshStoryListClientCmd rev = (RefreshStoryListClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RefreshStoryListClientCmd));
        StoryTriggerMgr.Instance.SetStoryTrigger(rev);
        return true;
    }
    /// <summary>
    /// Sends the request finish story.
    /// </summary>
    public void SendRequestFinishStory(int id)
    {
        RequestFinishStoryClientCmd send = new RequestFinishStoryClientCmd();
        // The id is converted to the unsigned type the message field uses.
        send.id = (uint)id;
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.RequestFinishStoryClientCmd_C , send);
    }
}
