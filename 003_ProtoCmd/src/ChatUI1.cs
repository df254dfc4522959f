/// <summary>
/// The chat window (eChat_Main). Its layout is the window's prefab; the code reaches it for its
/// channel tabs.
/// </summary>
public class ChatUI1 : WndBase
{
    public ChatChanelsMenu chanelsMenu;
}
