/// <summary>
/// The chat window's channel tabs, in the order its menu lists them (the chat rows' channel links
/// select 0 for world, 1 for legion and 2 for private).
/// </summary>
public enum ChatChanelId
{
    World = 0,
    Legion = 1,
    Private = 2,
}
