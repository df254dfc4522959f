using ProtoCmd;

/// <summary>
/// The trigger of the time-limited gifts: when a system operation calls for it (an upgrade, an advance, a pet
/// activation ...), the server is told which system and why, and it answers with the gift the player may buy
/// (GiftNetWork handles the gift list). It also keeps the operation the player last asked the server for.
/// </summary>
public class TimeLimitedSys
{
    static TimeLimitedSys s_instance = null;

    public static TimeLimitedSys Instance
    {
        get
        {
            if (s_instance == null)
                s_instance = new TimeLimitedSys();
            return s_instance;
        }
    }

    /// <summary>
    /// The operation sent last, set before its reply comes.
    /// </summary>
    SysTriggerType m_operateType = SysTriggerType.SysTriggerType_None;

    public void SetOperateType(SysTriggerType type)
    {
        m_operateType = type;
    }

    /// <summary>
    /// Asks the server for the time-limited gift of the system sysType, triggered by triggerType.
    /// </summary>
    public void CheckTriggerTimelimited(SysTriggerType sysType, TriggerType triggerType)
    {
        GiftNetWork.GetInstance().SendTriggerTimeLimitedGift(triggerType, sysType);
    }
}
