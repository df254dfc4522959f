/*
 * Client-side messaging for the legion stronghold resource fight. Request methods build a protocol
 * command, cast their int arguments to uint and send it through GameNetwork.Instance. Init
 * registers five response handlers on GameNetwork.m_service by command number. Each handler logs,
 * then forwards either parsed data or no data to the LegionResFightMgr singleton, which holds the
 * resulting state. One shared instance comes from GetInstance, and Init must run after the network
 * service exists, or no handler is registered.
 */
using UnityEngine;
using ProtoCmd;
using DLL_Data;

public class LegionResFightNetWork
{
    /// <summary>
    /// Created on first call to GetInstance; the public constructor can still make separate
    /// instances.
    /// </summary>
    static LegionResFightNetWork Instance;

    public LegionResFightNetWork()
    {

    }

    static public LegionResFightNetWork GetInstance()
    {
        if (Instance == null)
        {
            Instance = new LegionResFightNetWork();
        }
        return Instance;
    }

	public void Init() 
	{
		// Without the service there is nowhere to register, so the method logs and returns, and
		// none of the five responses below gets a handler from this class.
		if(GameNetwork.m_service == null)
		{
			Logger.Error (LoggerType.LOG_CLIENT, "net work is not init");
			return ;
		}

        GameNetwork.m_service.RegParseFun(OnRevGetAllHoldInfo, ProtoCmd.CmdNumber.RspGetAllStrongHoldInfoCmd_S);
        GameNetwork.m_service.RegParseFun(OnRevHoldSupport, ProtoCmd.CmdNumber.RspStrongHoldSupportCmd_S);
        GameNetwork.m_service.RegParseFun(OnRevHoldGiveUp, ProtoCmd.CmdNumber.RspStrongHoldGiveUpCmd_S);
        GameNetwork.m_service.RegParseFun(OnRevHoldRate, ProtoCmd.CmdNumber.RspStrongHoldRatioCmd_S);
        GameNetwork.m_service.RegParseFun(OnRevSetTarget, ProtoCmd.CmdNumber.RspStrongHoldSetTargetCmd_S);
	}

    /// <summary>
    /// 下发据点信息
    /// </summary>
    /// <param name="message"></param>
    /// <returns></returns>
    public  bool OnRevGetAllHoldInfo(Message message)
    {
        LegionResFightMgr.info("下发所有的据点信息");
        RspGetAllStrongHoldInfoCmd cmd = GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.RspGetAllStrongHoldInfoCmd)) as RspGetAllStrongHoldInfoCmd;

        // The ids and holds received are handed over as they are; building the resource data
        // happens inside LegionResFightMgr.
        LegionResFightMgr.GetSingleton().InitResourceData(cmd.ids,cmd.holds);

        return true;

    }

    /// <summary>
    /// 下发支援
    /// </summary>
    /// <param name="message"></param>
    /// <returns></returns>
    public bool OnRevHoldSupport(Message message)
    {
        LegionResFightMgr.info("下发支援");
        // The reply body is never parsed, so the manager acts on its own current state rather than
        // on data from this message.
        LegionResFightMgr.GetSingleton().SupportCurHold();
        return true;
    }

    /// <summary>
    /// 下发弃守
    /// </summary>
    /// <param name="message"></param>
    /// <returns></returns>
    public bool OnRevHoldGiveUp(Message message)
    {
        LegionResFightMgr.info("下发弃守");
        // As with support, nothing is read from the message; the manager works from its own
        // current hold.
        LegionResFightMgr.GetSingleton().GiveupCurHold();
        return true;
    }

    /// <summary>
    /// 下发据点占有率
    /// </summary>
    /// <param name="message"></param>
    /// <returns></returns>
    public bool OnRevHoldRate(Message message)
    {
        RspStrongHoldRatioCmd rspRatio = GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.RspStrongHoldRatioCmd)) as RspStrongHoldRatioCmd;

        // A zero total would make the percentage below a division by zero, so the update is logged
        // as an error and dropped, ChangeResHold keeps its previous value, and the method still
        // returns true.
        if (rspRatio.sum_fight == 0)
        {
            LegionResFightMgr.error("下发更新占有率 : 总占有度为0");
            return true;
        }

        LegionResFightMgr.info("下发更新占有率 : " + rspRatio.ratio + "/" + rspRatio.sum_fight);
        // The percentage is ratio over sum_fight times 100, truncated toward zero by the int cast:
        // ratio 3 and sum_fight 8 give 0.375 × 100 = 37.5, stored as 37.
        LegionResFightMgr.ChangeResourceHold changeHold = new LegionResFightMgr.ChangeResourceHold(rspRatio.id, (int)(((float)rspRatio.ratio) / ((float)rspRatio.sum_fight) * 100));
        // Each reply replaces the previous ChangeResourceHold object; the manager's property
        // setter decides what follows.
        LegionResFightMgr.GetSingleton().ChangeResHold = changeHold;
        return true;
    }

    /// <summary>
    /// 设置目标据点
    /// </summary>
    /// <param name="message"></param>
    /// <returns></returns>
    public bool OnRevSetTarget(Message message)
    {
        LegionResFightMgr.error("下发设置目标成功");
        // Tip 1051 is shown before the manager updates its target state; nothing is read from the
        // message.
        TipsMessageMgr.GetInstance().DisplayTipsById(1051);
        LegionResFightMgr.GetSingleton().SetTargetHold();
        return true;
    }

    /// <summary>
    /// 请求据点信息
    /// </summary>
    public void OnReqHoldInfo()
    {
        // This overload leaves ids unset, so the request carries the command type's default for
        // that field.
        ReqGetAllStrongHoldInfoCmd cmd = new ReqGetAllStrongHoldInfoCmd();
        LegionResFightMgr.info("请求据点信息据点id");
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.ReqGetAllStrongHoldInfoCmd_C, cmd);
    }
    public  void OnReqHoldInfo(int levelId)
    {
        ReqGetAllStrongHoldInfoCmd cmd = new ReqGetAllStrongHoldInfoCmd();
        // The only difference from the parameterless overload is that the level id is sent in the
        // ids field.
        cmd.ids = (uint)levelId;
        LegionResFightMgr.info("请求据点信息据点id");
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.ReqGetAllStrongHoldInfoCmd_C, cmd);

    }

    /// <summary>
    /// 请求挑战据点
    /// </summary>
    public void OnReqChanllgeHold(int levelId,int fightId )
    {
        ReqStrongHoldAttackedCmd cmd = new ReqStrongHoldAttackedCmd();
        cmd.level_id = (uint)levelId;
        cmd.fight_id = (uint)fightId;
        LegionResFightMgr.info("挑战 据点 关卡id = "+levelId + ", fightId =" + fightId);
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.ReqStrongHoldAttackedCmd_C, cmd);
    }


    /// <summary>
    /// 请求支援据点
    /// </summary>
    public void OnReqSupportHold(int levelId,int type)
    {
        ReqStrongHoldSupportCmd cmd = new ReqStrongHoldSupportCmd();
        cmd.level_id = (uint)levelId;
        // type is cast straight to StrongHoldSupportType with no range check, so callers must pass
        // a value the enum defines.
        cmd.type = (StrongHoldSupportType)type;
        LegionResFightMgr.info("支援 据点 关卡id = " + levelId + "强度 = " + type);
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.ReqStrongHoldSupportCmd_C, cmd);
    }

    /// <summary>
    /// 请求放弃据点
    /// </summary>
    public  void OnReqGiveUpHold(int levelId)
    {
        ReqStrongHoldGiveUpCmd cmd = new ReqStrongHoldGiveUpCmd();
        cmd.level_id = (uint)levelId;
        LegionResFightMgr.info("放弃 据点 关卡id = " + levelId);
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.ReqStrongHoldGiveUpCmd_C, cmd);
    }

    /// <summary>
    /// 请求设置目标 据点
    /// </summary>
    public void OnReqStrongSetTarget(int levelId)
    {
         ReqStrongHoldSetTargetCmd cmd = new ReqStrongHoldSetTargetCmd();
        // Here the level id goes into the target field, not level_id; the reply is handled by
        // OnRevSetTarget.
        cmd.target = (uint)levelId;
        LegionResFightMgr.info("设置目标据点 关卡id = " + levelId);
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.ReqStrongHoldSetTargetCmd_C, cmd);
    }


}
