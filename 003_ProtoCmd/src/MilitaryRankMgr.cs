/*
 * Client-side singleton that holds the player's military rank state: the latest server rank
 * snapshot (stage, prestige), the eight trained attribute values and their per-update gains.
 * Server data comes in through SetRankInfo and InitMilitaryAttrValue. SetRankInfo swaps snapshots,
 * shows prestige and stage-up tips and fires UPDATE_MR_DATA. InitMilitaryAttrValue maps common
 * attribute keys onto attribute ids 0 to 7. Prompt and cost checks compare these values with the
 * trinket level and training cost tables in DictMgr to decide whether a train or a stage upgrade
 * is affordable, and the request methods send the matching commands. For ten-train runs, setting
 * TenStart before an attribute update records a baseline that SetTenChangeValue later subtracts.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtoCmd;

public class MilitaryRankMgr : BaseLogic
{
    //军品属性在通用属性中的起止键值
    private const uint MR_ATTR_KEY_HP = 1170;
    /// <summary>
    /// Common attribute keys from MR_ATTR_KEY_HP up to this one inclusive map to attribute ids 0 to
    /// 7 by subtracting MR_ATTR_KEY_HP, so key 1173 becomes id 3.
    /// </summary>
    private const uint MR_ATTR_KEY_PVPPOWER = 1177;

    private static MilitaryRankMgr instance = null;
    /// <summary>
    /// Latest rank snapshot. It is null until SetRankInfo runs and again after SetDefaultData, and
    /// most checks here need it to be set.
    /// </summary>
    public SendInfoMRankClientCmd m_rankInfo;
    /// <summary>
    /// Snapshot replaced by the latest SetRankInfo call, used to detect prestige and stage gains.
    /// </summary>
    public SendInfoMRankClientCmd lastRank;
    public RspTrainMRankClientCmd CurTrainResult;
    /// <summary>
    /// When true, the next InitMilitaryAttrValue records a baseline into LastAttrsExp instead of
    /// gains, and then clears this flag.
    /// </summary>
    public bool TenStart = false;
    public bool TenAni = false;
    public bool TenFightValue = false;
    public static MilitaryRankMgr Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new MilitaryRankMgr();
            }
            return instance;
        }
    }
    public bool m_bIsPrompt = false;
    /// <summary>
    /// Trained value for each attribute id 0 to 7, overwritten by each attribute response.
    /// </summary>
    public Dictionary<uint, uint> CurAttrsExp = new Dictionary<uint, uint>();
    /// <summary>
    /// Gain for each id from the latest update or ten-train run; GetChangeAttrId lists the ids
    /// whose gain is above zero.
    /// </summary>
    public Dictionary<uint, uint> AttrChangeValue = new Dictionary<uint, uint>();
    /// <summary>
    /// Baseline values captured by the first attribute update after TenStart was set.
    /// </summary>
    public Dictionary<uint, uint> LastAttrsExp = new Dictionary<uint, uint>();

    #region 继承
    /// <summary>
    /// Only MR_Train is evaluated; any other prompt type yields 0.
    /// </summary>
    public override int CheckSubFunctionPrompt(PromptSubType type)
    {
        int result = 0;
        switch (type)
        {
            case PromptSubType.MR_Train:
                result = CheckCanTrainOrUpgrade();
                break;
        }
        return result;
    }
    public override void UpdatePrompt()
    {
        UpdatePromptByWndID(EnWndID.eMilitaryRank, false);
    }

    public override void UpdatePromptByWndID(EnWndID wId, bool updateUI = false)
    {
        // The world map and the UI frame are refreshed only when the caller asks for it and the
        // prompt data reports true.
        bool isPromp = UpdatePromptData(wId);
        if (updateUI && isPromp)
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.e3DWorldMap_Main, EnWndMsgID.WM_UPDATE_MARKPOINTPROMPTHOW, null);
            UIFrameMgr.GetInstance().UpdateCurUIFramePrompt();
        }

    }
    public override void SetDefaultData()
    {
        // Only the rank snapshot and the prompt flag are reset; Clear empties the attribute
        // dictionaries.
        m_rankInfo = null;
        m_bIsPrompt = false;
    }

    #endregion


    #region 买
    public bool isRepEnough(bool isTen)
    {
        TrinketLevel levelData = GetTrinketLevelDataByStage(m_rankInfo.stage);
        if (isTen)
        {
            // Ten trains need ten times the single cost, so a cost of 50 requires 500 prestige.
            return m_rankInfo.prestige >= 10 * levelData.m_costRep;
        }
        return m_rankInfo.prestige >= levelData.m_costRep;
    }
    public bool isContrEnough(bool isTen)
    {
        TrinketLevel levelData = GetTrinketLevelDataByStage(m_rankInfo.stage);
        if (isTen)
        {
            // Compares against the legion contribution held by LegionMgr, scaled the same way for
            // ten trains.
            return LegionMgr.Instance.LegionCTB >= 10 * levelData.m_costContr;
        }
        return LegionMgr.Instance.LegionCTB >= levelData.m_costContr;
    }
    public bool isMoneyEnough()
    {
        // The gold price comes from the next stage's row. At stage 9 or above there is no next
        // stage, so the answer is false.
        if (Instance.m_rankInfo.stage < 9)
        {
            TrinketLevel tlevelData = GetTrinketLevelDataByStage(m_rankInfo.stage+1);
            return GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Money >= (ulong)tlevelData.m_costGold;
        }
        return false;
    }

    // 检测军品铠甲是否能够培育或升级
    // 1:能培育
    // 0:不能
    // -1:能升阶
    public int CheckCanTrainOrUpgrade()
    {
        // No rank data, or a stage of 0 or below, counts as nothing to do. If every attribute is
        // at its cap, the result comes from the upgrade check: 1 if affordable, -1 if short of
        // gold, 0 at stage 9 or above. Otherwise it comes from the training check: 1 if
        // affordable, -1 if short.
        if (Instance.m_rankInfo == null || Instance.m_rankInfo.stage <= 0)
        {
            return 0;
        }
        else
        {
            if (CanUpgradeStage)
            {
                return checkUpgradeCostEnough();
            }
            else
            {
                return checkTrainCostEnough();
            }
        }
    }

    private int checkUpgradeCostEnough()
    {
        if (m_rankInfo.stage < 9)
        {
            // An upgrade from stage 3 is priced by stage 4's gold cost.
            TrinketLevel tlevelData = Instance.GetTrinketLevelDataByStage(Instance.m_rankInfo.stage + 1);
            if (GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Money >= (ulong)tlevelData.m_costGold)
            {
                return 1;
            }
            return -1;
        }
        return 0;
    }

    private int checkTrainCostEnough()
    {
        // A single train needs both the current stage's contribution cost and its prestige cost;
        // gold is not checked here.
        TrinketLevel levelData = Instance.GetTrinketLevelDataByStage(Instance.m_rankInfo.stage);
        int needContr = levelData.m_costContr;
        int needRank = levelData.m_costRep;
        if (LegionMgr.Instance.LegionCTB >= needContr && Instance.m_rankInfo.prestige >= needRank)
        {
            return 1;
        }
        return -1;
    }


    private int CheckCanTrain()
    {
        if (m_rankInfo == null)
        {
            Debug.LogError("m_rankInfo == null");
            return 0;
        }

        // A prompt flag that is already raised returns 0 at once; otherwise the codes are 3 for an
        // upgrade, 1 for a single train and 2 for a ten train.
        if (m_bIsPrompt)
        {
            return 0;
        }
        if (Instance.CanUpgradeStage)
        {
            if (checkCanUpgradeStage())
            {
                return 3;
            }
            return 0;
        }

        if (checkTrainCostData(false, false))
        {
            return 1;
        }
        if (checkTrainCostData(true, false))
        {
            return 2;
        }

        return 0;
    }

    public bool checkTrainCostData(bool isTen, bool prompt = false)
    {
        // Costs come from the training cost table keyed by stage, each multiplied by 1 or 10. They
        // are checked in the order gold, prestige, contribution, and with prompt set only the
        // first shortfall shows a tip.
        int times = isTen ? 10 : 1;
        MilitaryRankTrainData costData = Instance.GetTrainData();
        if (costData == null)
        {
            Debug.LogError("no find cost data:" + Instance.m_rankInfo.stage);
            return false;
        }
        int money = (int)GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Money;

        if (costData.m_iCostGold * times > money)
        {
            if (prompt)
            {
                TipsMessageMgr.GetInstance().DisplayTipsById(30);
            }
            return false;
        }
        if (costData.m_iCostPrestige * times > Instance.m_rankInfo.prestige)
        {
            if (prompt)
            {
                TipsMessageMgr.GetInstance().DisplayTipsByCustom(11003, LanguageMgr.Instance.GetText("AUTO_183"));
            }
            return false;
        }
        if (costData.m_iCostContribution * times > LegionMgr.Instance.LegionCTB)
        {
            if (prompt)
            {
                TipsMessageMgr.GetInstance().DisplayTipsById(531);
            }
            return false;
        }
        return true;
    }

    public bool checkCanUpgradeStage()
    {
        return false;
    }

    #endregion

    #region MilitaryRankInfo

    public void SetRankInfo(SendInfoMRankClientCmd rank)
    {
        // The old snapshot must be saved before the overwrite so that the comparisons below see
        // the previous values.
        lastRank = m_rankInfo;

        m_rankInfo = rank;

        FightProp prop = PlayerManager.Instance.GetMainPlayerProp();
        // Keeps the main player's fight properties on the same stage as the rank data.
        prop.m_uMilitaryStage = m_rankInfo.stage;

        // The first snapshot has nothing to compare with, so it shows no tips.
        if (lastRank != null)
        {
            if (m_rankInfo.prestige > lastRank.prestige)
            {
                // Shows the gain; for example, prestige rising from 120 to 150 reports 30.
                TipsMessageMgr.GetInstance().DisplayTipsById(5000, new object[] { LanguageMgr.Instance.GetText("AUTO_184"), m_rankInfo.prestige - lastRank.prestige });//声望值
            }
            if (m_rankInfo.stage > lastRank.stage)
            {
                //升阶成功
                TipsMessageMgr.GetInstance().ShowMilitaryRankUpgradeStageTips(LanguageMgr.Instance.GetText("AUTO_185"));//军品阶更新
                //头顶现实立刻改变
                var playerView = PlayerManager.Instance.GetMainActorView();
                if (playerView != null)
                {
                    // Refreshes the name shown above the player at once after a stage rise.
                    playerView.UpdatePlayerShowName();
                }
            }
        }
        // Listeners are notified after every snapshot, whether or not anything changed.
        EventsMgr.GetInstance().TriigerEvent("UPDATE_MR_DATA", null);
    }

    public string ChangeToText(long value)
    {
        if (value >= 10000)
        {
            // Integer division truncates, so 25000 shows as 2 followed by the localised
            // ten-thousand unit.
            return ((int)value / 10000).ToString() + LanguageMgr.Instance.GetText("TEXT_TEN_THOUSAND");
        }
        return value.ToString();
    }

    #endregion
    #region ACTION OPERATE
    public void RequestTrainRank(bool isTen)
    {
        ReqTrainMRankClientCmd req = new ReqTrainMRankClientCmd();
        req.is_ten = isTen;
        GameNetwork.Instance.SendCmd(CmdNumber.ReqTrainMRankClientCmd_C, req);
    }

    public void RequestMRankUpgrade()
    {
        ReqPromoteMRankClientCmd req = new ReqPromoteMRankClientCmd();
        GameNetwork.Instance.SendCmd(CmdNumber.ReqPromoteMRankClientCmd_C, req);
    }
    #endregion

    #region dic

    int getRankExpKey(int lv, int stage)
    {
        // Eleven levels per stage, so level 3 of stage 2 gives key 14.
        return (stage - 1) * 11 + lv;
    }
    public MilitaryRankTrainData GetTrainData()
    {
        // Returns null for a stage missing from the cost table, without logging.
        if (DictMgr.GetInstance().m_dicMilitaryRankCost.ContainsKey((int)m_rankInfo.stage))
        {
            return DictMgr.GetInstance().m_dicMilitaryRankCost[(int)m_rankInfo.stage];
        }
        return null;
    }
    public MilitaryRankExp GetNextMilitaryRankExpInfo()
    {
        return null;

    }

    public bool CheckHasMilitary(uint stage)
    {
        // A missing stage also logs an error inside the lookup before false is returned.
        TrinketLevel thislevelData = Instance.GetTrinketLevelDataByStage(stage);
        if (thislevelData == null)
        {
            return false;
        }
        return true;
    }

    public bool CheckHasMilitary()
    {
        TrinketLevel thislevelData = Instance.GetTrinketLevelDataByStage(Instance.m_rankInfo.stage);
        if (thislevelData == null)
        {
            return false;
        }
        return true;
    }
    public MilitaryRankExp GetMilitaryRankExpInfo(int lv, int stage)
    {
        int key = getRankExpKey(lv, stage);
        if (DictMgr.GetInstance().m_dicMilitaryRankExp.ContainsKey(key))
        {
            MilitaryRankExp levelData = DictMgr.GetInstance().m_dicMilitaryRankExp[key];
            return levelData;
        }
        return null;
    }
    public TrinketLevel GetTrinketLevelDataByStage(uint stage)
    {
        // A missing stage logs an error and returns null. The cost checks use the result directly,
        // so the table must cover every stage they can reach.
        if (DictMgr.GetInstance().m_dicTrinketLevel.ContainsKey((int)stage))
        {
            return DictMgr.GetInstance().m_dicTrinketLevel[(int)stage];
        }
        Debug.LogError("no key in dict:" + stage);
        return null;
    }


    #endregion


    #region military attr

    public bool CanUpgradeStage
    {
        get
        {
            // Adds any missing id with 0 first so the indexer below cannot throw.
            for (uint i = 0; i < 8; ++i)
            {
                if (!CurAttrsExp.ContainsKey(i))
                {
                    CurAttrsExp.Add(i, 0);
                }
            }
            for (int i = 0; i < 8; ++i)
            {
                TrinketLevel thislevelData = GetTrinketLevelDataByStage(Instance.m_rankInfo.stage);
                // True only when each id's trained value is at least its cap for the current
                // stage; caps of 100 with one value at 99 give false.
                if (GetAttrValueByAttrIdFromCsv(thislevelData, i) > CurAttrsExp[(uint)i])
                {
                    return false;
                }
            }
            return true;
        }
    }

    public int GetAttrValueByAttrIdFromCsv(TrinketLevel data, int attrId)
    {
        switch (attrId)
        {
            case 0:
                return (int)data.m_iHp;
            case 1:
                return (int)data.m_iAttack;
            case 2:
                return (int)data.m_iDefence;
            case 3:
                return (int)data.m_iCrit;
            case 4:
                return (int)data.m_iDodge;
            case 5:
                return (int)data.m_iPirece;
            case 6:
                return (int)data.m_iLuck;
            case 7:
                return (int)data.m_PvpPower;
            default:
                // Ids outside 0 to 7 give -1.
                return -1;
        }
    }

    public int GetSingleValue(uint attrId)
    {
        // Throws for an id not yet in CurAttrsExp; the stored uint is cast to int.
        return (int)CurAttrsExp[attrId];
    }
    /*******************连按处理***********************/
    public void SetTenChangeValue()
    {
        // Every id 0 to 7 starts at zero, then each baseline id gets current minus baseline; for
        // example, baseline 40 and current 70 give 30.
        AttrChangeValue.Clear();
        for (uint i = 0; i < 8; i++)
        {
            AttrChangeValue.Add(i, 0);
        }
        foreach (uint key in LastAttrsExp.Keys)
        {
            if (AttrChangeValue.ContainsKey(key))
            {
                AttrChangeValue[key] = CurAttrsExp[key] - LastAttrsExp[key];
            }
            else
            {
                AttrChangeValue.Add(key, CurAttrsExp[key] - LastAttrsExp[key]);
            }
        }
    }
    /*******************连按处理***********************/
    public void InitMilitaryAttrValue(RspGetAttrCmd data)
    {
        if (TenStart == true)//连按记录前的原始数据
        {
            // Makes sure all eight ids exist before they are copied into the baseline.
            for (uint i = 0; i < 8; i++)
            {
                if (!CurAttrsExp.ContainsKey(i))
                {
                    CurAttrsExp.Add(i, 0);
                }
            }
            // The baseline starts as a copy of the current values. In-range keys from this
            // response then overwrite it, so ids absent from the response keep their current
            // value.
            LastAttrsExp.Clear();
            for (uint i = 0; i < 8; i++)
            {
                LastAttrsExp.Add(i, CurAttrsExp[i]);
            }
            for (int i = 0; i < data.attrs.Count; i++)
            {
                if (data.attrs[i].key >= MR_ATTR_KEY_HP && data.attrs[i].key <= MR_ATTR_KEY_PVPPOWER)
                {
                    uint key = data.attrs[i].key - MR_ATTR_KEY_HP;
                    if (!LastAttrsExp.ContainsKey(key))
                    {
                        LastAttrsExp.Add(key, data.attrs[i].value);
                    }
                    else
                    {
                        LastAttrsExp[key] = data.attrs[i].value;
                    }
                }
            }
            // Later responses take the gain branch until TenStart is set again.
            TenStart = false;
        }
        else
        {
            // Ids missing from the response keep a gain of zero.
            AttrChangeValue.Clear();
            for (uint i = 0; i < 8; i++)
            {
                AttrChangeValue.Add(i, 0);
            }
            for (int i = 0; i < data.attrs.Count; i++)
            {
                if (data.attrs[i].key >= MR_ATTR_KEY_HP && data.attrs[i].key <= MR_ATTR_KEY_PVPPOWER)
                {
                    SetMilitaryRankAttrChangeValue(data.attrs[i].key, data.attrs[i].value);
                }
            }
        }
        // Current values are written last in both branches, after the baseline or the gains have
        // been taken.
        SetCurAttrValue(data);
    }

    void SetCurAttrValue(RspGetAttrCmd data)
    {
        for (uint i = 0; i < 8; i++)
        {
            if (!CurAttrsExp.ContainsKey(i))
            {
                CurAttrsExp.Add(i, 0);
            }
        }
        for (int i = 0; i < data.attrs.Count; i++)
        {
            if (data.attrs[i].key >= MR_ATTR_KEY_HP && data.attrs[i].key <= MR_ATTR_KEY_PVPPOWER)
            {
                // Keys outside the range are ignored; key 1175 with value 60 sets id 5 to 60.
                CurAttrsExp[data.attrs[i].key - MR_ATTR_KEY_HP] = data.attrs[i].value;
            }
        }
    }

    public void SetMilitaryRankAttrChangeValue(uint key, uint curvalue)
    {
        // The gain is measured against the value CommonAttrMgr holds for the same key. With 80
        // held and 95 incoming, 15 is stored under the id key minus MR_ATTR_KEY_HP.
        uint lastvalue = CommonAttrMgr.GetInstance().GetCommonAttrFromMemoryByKey(key);
        if (AttrChangeValue.ContainsKey(key - MR_ATTR_KEY_HP))
        {
            AttrChangeValue[key - MR_ATTR_KEY_HP] = curvalue - lastvalue;
        }
        else
        {
            AttrChangeValue.Add(key - MR_ATTR_KEY_HP, curvalue - lastvalue);
        }
    }

    public List<int> GetChangeAttrId()
    {
        List<int> ChangeAttIdList = new List<int>();
        // Walks ids from 0 up to Count-1, so the dictionary must hold consecutive ids starting at
        // 0, as both init branches ensure.
        for (int i = 0; i < AttrChangeValue.Count; i++)
        {
            if (AttrChangeValue[(uint)i] > 0)
            {
                ChangeAttIdList.Add(i);
            }
        }
        // When there are no gains this returns null rather than an empty list, so callers must
        // test for null.
        if (ChangeAttIdList.Count <= 0)
        {
            return null;
        }
        return ChangeAttIdList;
    }

    public void Clear()
    {
        // Empties all three attribute dictionaries and leaves the rank snapshots alone.
        if (CurAttrsExp.Count > 0)
        {
            CurAttrsExp.Clear();
        }
        if (AttrChangeValue.Count > 0)
        {
            AttrChangeValue.Clear();
        }
        if (LastAttrsExp.Count > 0)
        {
            LastAttrsExp.Clear();
        }
    }

    #endregion
}
