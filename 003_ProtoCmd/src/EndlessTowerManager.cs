using System.Collections.Generic;
using ProtoCmd;

/// <summary>
/// The endless tower activity (dungeon MAPINFO_ID_ENDLESS_TOWER): the floor counts the server keeps in the
/// common attributes, whether the activity is open, the rewards of the player's current ranks, the sweep
/// request and the claims of the last activity's rank rewards. A claimed reward is marked taken in the
/// common attributes and ON_ENDLESS_TOWER_GIFT_RECEIVED is raised. Handlers are registered by Init.
/// </summary>
public class EndlessTowerManager
{
    private static EndlessTowerManager s_Instance;

    /// <summary>
    /// The floors the last sweep covers: the one after the current floor up to the highest floor cleared.
    /// </summary>
    public int LastSweepStartLayer;
    public int LastSweepEndLayer;

    public static EndlessTowerManager GetInstance()
    {
        if (s_Instance == null)
        {
            s_Instance = new EndlessTowerManager();
        }
        return s_Instance;
    }

    public void Init()
    {
        if (GameNetwork.m_service == null)
        {
            Logger.Error(LoggerType.LOG_CLIENT, "net work is not init");
            return;
        }
        GameNetwork.m_service.RegParseFun(OnDrawEndlessTowerReward, CmdNumber.DrawEndlessTowerRewardCmd_CS);
        GameNetwork.m_service.RegParseFun(OnDrawEndlessTowerLocalReward, CmdNumber.DrawEndlessTowerLocalRewardCmd_CS);
    }

    private uint GetAttr(GameAttr attr)
    {
        return CommonAttrMgr.GetInstance().GetCommonAttrFromMemoryByKey((uint)attr);
    }

    /// <summary>
    /// Whether the server reports the tower's dungeon open.
    /// </summary>
    public bool IsInActivityTime()
    {
        return ActivityMgr.Instance.GetFbStateInfoByLevelId((int)MapInfoId.MAPINFO_ID_ENDLESS_TOWER);
    }

    /// <summary>
    /// Whether the player has cleared a floor in this activity.
    /// </summary>
    public bool IsAlreadyJointed()
    {
        return GetAttr(GameAttr.ATTR_ENDLESS_TOWER_CUR_FIN_LAYER_CNT) > 0;
    }

    /// <summary>
    /// A sweep can run while the current floor is below the highest floor ever cleared.
    /// </summary>
    public bool IsSweepButtonCanClick()
    {
        return GetAttr(GameAttr.ATTR_ENDLESS_TOWER_CUR_FIN_LAYER_CNT) < GetAttr(GameAttr.ATTR_ENDLESS_TOWER_MAX_FIN_LAYER_CNT);
    }

    /// <summary>
    /// The reward of the cross-server rank (reward table type 15); null when the rank is in no tier.
    /// </summary>
    public List<SimpleItemData> GetCurrentReward()
    {
        return RewardTable.GetSimpleDataByScoreAndType(15, EndlessTowerRankManager.GetInstance().curRawRank);
    }

    /// <summary>
    /// The reward of the home-server rank (reward table type 18); null when the rank is in no tier.
    /// </summary>
    public List<SimpleItemData> GetLocalReward()
    {
        return RewardTable.GetSimpleDataByScoreAndType(18, EndlessTowerRankManager.GetInstance().curLocalRank);
    }

    /// <summary>
    /// Sweeps the floors from the one after the current floor up to the highest floor cleared.
    /// </summary>
    public void SendSweepCmd()
    {
        LastSweepStartLayer = (int)GetAttr(GameAttr.ATTR_ENDLESS_TOWER_CUR_FIN_LAYER_CNT) + 1;
        LastSweepEndLayer = (int)GetAttr(GameAttr.ATTR_ENDLESS_TOWER_MAX_FIN_LAYER_CNT);
        ReqCreateWipeFbClientCmd req = new ReqCreateWipeFbClientCmd();
        req.level_id = (uint)MapInfoId.MAPINFO_ID_ENDLESS_TOWER;
        GameNetwork.Instance.SendCmd(CmdNumber.ReqCreateWipeFbClientCmd_C, req);
    }

    public void SendDrawEndlessTowerRewardCmd()
    {
        GameNetwork.Instance.SendCmd(CmdNumber.DrawEndlessTowerRewardCmd_CS, new DrawEndlessTowerRewardCmd());
    }

    public void SendDrawLocalEndlessTowerRewardCmd()
    {
        GameNetwork.Instance.SendCmd(CmdNumber.DrawEndlessTowerLocalRewardCmd_CS, new DrawEndlessTowerLocalRewardCmd());
    }

    private bool OnDrawEndlessTowerReward(Message message)
    {
        CommonAttrMgr.GetInstance().ForceSetKey((uint)GameAttr.ATTR_ENDLESS_TOWER_TAKE_REWARD, 1);
        EventsMgr.GetInstance().TriigerEvent("ON_ENDLESS_TOWER_GIFT_RECEIVED", null);
        return true;
    }

    private bool OnDrawEndlessTowerLocalReward(Message message)
    {
        CommonAttrMgr.GetInstance().ForceSetKey((uint)GameAttr.ATTR_LOCAL_ENDLESS_TOWER_TAKE_REWARD, 1);
        EventsMgr.GetInstance().TriigerEvent("ON_ENDLESS_TOWER_GIFT_RECEIVED", null);
        return true;
    }
}
