namespace ProtoCmd
{
    /// <summary>
    /// Ids of the tips (the tips table, TipsMessageMgr.DisplayTipsById) shown after a gear gold operation: stage
    /// upgrade succeeded or failed, inherited, star changed. The ids are not known from the files.
    /// </summary>
    public enum FriendOpTipInfo
    {
        EQUIPMENT_UPGRADE_STAGE_SUCCESSED = 13201,
        EQUIPMENT_UPGRADE_STAGE_FAILED = 13202,
        EQUIPMENT_UPGRADE_STAGE_TRANSFERRED = 13203,
        EQUIPMENT_UPGRADE_STAGE_CHANGESTAR = 13204,
    }
}
