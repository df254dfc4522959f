/// <summary>
/// One line of the chat log (ChatNetWork.ChatList): the chat command as received or built, and
/// whether its voice message has been played.
/// </summary>
public class ChatMessageData
{
    public ProtoCmd.CommonChatClientCmd chatMessage;
    /// <summary>
    /// Set once the voice attached to this line has been played, so the row shows it as heard.
    /// </summary>
    public bool haveRead;

    public ChatMessageData(ProtoCmd.CommonChatClientCmd cmd)
    {
        chatMessage = cmd;
        haveRead = false;
    }
}
