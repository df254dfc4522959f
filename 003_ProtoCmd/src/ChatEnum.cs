/// <summary>
/// Chat line types the client adds to the chat log itself, beside the server's ChatType_Client
/// channels (distinct bits; this takes the next free one).
/// </summary>
public enum ChatEnum
{
    /// <summary>A red envelope announcement.</summary>
    RED_PACKET = 0x80000,
}
