namespace ProtoCmd
{
    /// <summary>
    /// Markers a client puts in a private chat's chat_params to tell the other client that a fight
    /// invitation was refused (param1 and param2; param3 holds the refusing player's uid). Invitations
    /// carry player uids in param1/param2, so the markers are negative to stay apart from them.
    /// </summary>
    public enum ChatPrivateParams
    {
        REFUSE_FIGHT_FLAG1 = -1,
        REFUSE_FIGHT_FLAG2 = -2,
    }
}
