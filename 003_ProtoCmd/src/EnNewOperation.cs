/// <summary>
/// Operation tips (TipsMessageMgr.DisplayNewOperationTips): the tip id picks the tip's icon, text
/// and button.
/// </summary>
public enum EnNewOperation
{
    /// <summary>A player asks to become a friend; the tip answers the request.</summary>
    EnNewOperation_FriendApplication = 6,
}
