using ProtoCmd;

/// <summary>
/// The wing window's requests (VipWingMain): advance the worn wing, unlock the next tier, wear another tier.
/// The results come back as improve replies and bag updates (GearNetwork, the bag).
/// </summary>
public class VipWingNetWork
{
    private static VipWingNetWork Instance;

    public static VipWingNetWork GetInstance()
    {
        if (Instance == null)
        {
            Instance = new VipWingNetWork();
        }
        return Instance;
    }

    /// <summary>
    /// type 1: the normal advance (material), 2: the high-rank one.
    /// </summary>
    public void RequestQuaUpWing(uint equipThisId, uint type)
    {
        WingAdvanceClientCmd cmd = new WingAdvanceClientCmd();
        cmd.equip_thisid = equipThisId;
        cmd.type = type;
        GameNetwork.Instance.SendCmd(CmdNumber.WingAdvanceClientCmd_C, cmd);
    }

    public void RequestUnlockWingById(int equipThisId)
    {
        ReqWingUnLockCmd cmd = new ReqWingUnLockCmd();
        cmd.equip_thisid = (uint)equipThisId;
        GameNetwork.Instance.SendCmd(CmdNumber.ReqWingUnLockCmd_C, cmd);
    }

    /// <summary>
    /// Wears the tier baseId (one already unlocked) on the worn wing equipThisId.
    /// </summary>
    public void RequestSwapWingById(uint equipThisId, uint baseId)
    {
        ReqWingSwapClientCmd cmd = new ReqWingSwapClientCmd();
        cmd.equip_thisid = equipThisId;
        cmd.baseid = baseId;
        GameNetwork.Instance.SendCmd(CmdNumber.ReqWingSwapClientCmd_C, cmd);
    }
}
