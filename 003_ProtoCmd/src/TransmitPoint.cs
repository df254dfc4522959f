/// <summary>
/// Transmit points (PlayerTransMapCmd.transmit_id) the field scene network treats on its own. 12 is the one
/// LegionMgr.EnterLegionScene sends, the legion's gathering scene. The number of the big world point is not known
/// from the files: 1, the point LeaveTavern and a ground trigger's default send, is a placeholder.
/// </summary>
public enum TransmitPoint
{
    TRANS_BIGWORLD = 1,
    TRANS_GATHER = 12,
}
