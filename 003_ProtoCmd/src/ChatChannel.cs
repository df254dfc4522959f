/// <summary>
/// Chat channels by bit position: channel n is the ChatType_Client bit 1 &lt;&lt; n. The broadcast channel is
/// bit 17, ChatType_C_Center, the nameless announcement row of the chat list (a ChatType_C_Sys line would be
/// shown once more as a top tip).
/// </summary>
public enum ChatChannel
{
    BROADCAST_CHANNEL = 17,
}
