/// <summary>
/// Chat channels by bit number: a channel's ChatType_Client value is 1 shifted left by its number
/// (FieldSceneNetwork writes 2 << (n - 1) for it). A server notice echoed into the chat list goes to the
/// broadcast channel, which the chat windows list as a system line.
/// </summary>
public enum ChatChannel
{
    // Not known from the files: 17 is the bit of ChatType_Client.ChatType_C_Center (131072), the channel whose
    // lines the chat lists show as system lines without a sender.
    BROADCAST_CHANNEL = 17,
}
