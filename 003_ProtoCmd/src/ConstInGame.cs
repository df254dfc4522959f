/// <summary>
/// Names of the game events (EventsMgr) that the mail replies raise; PromptEventSetting listens
/// under the same names to refresh the mail prompt.
/// </summary>
public static class ConstInGame
{
    /// <summary>A mail was read or updated; the event data is the mail id.</summary>
    public const string UPDATE_MAIL_ITEM = "UPDATE_MAIL_ITEM";
    /// <summary>The whole mail list was replaced by the server's list.</summary>
    public const string UPDATE_MAIL_LIST = "UPDATE_MAIL_LIST";
    /// <summary>A delete (data: mail id) or an attachment pickup (data: result code) finished.</summary>
    public const string MAIL_OPERATE_OVER = "MAIL_OPERATE_OVER";
}
