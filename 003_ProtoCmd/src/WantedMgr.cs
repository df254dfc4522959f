/*
 * Holds the bounty state received from the server: the offer list keyed by offer id, plus timing
 * and count values, and derives from them whether the bounty prompt should show. WantedNetwork's
 * handlers feed UpdateOfferRewardData and UpdateOfferRewardExtraData. The prompt checks read the
 * offer states and test the stored times with CommonMethod_Time.IsTimeUp. WantedQuickLink opens
 * the window or level that matches an offer type.
 */
using UnityEngine;
using System.Collections.Generic;

public class WantedMgr :BaseLogic{
    private static WantedMgr instance;
    /// <summary>
    /// These four values are copied as given by UpdateOfferRewardExtraData: the left-count field
    /// takes max_num and the can-get field takes num.
    /// </summary>
    private uint m_uCurCDTime;
    private uint m_uRefreshTime;
    private uint m_uCanGetNum;
    private uint m_uLeftCanGetNum;
    public uint UCurCDTime
    {
        get { return m_uCurCDTime; }
    }

    public uint URefreshTime
    {
        get { return m_uRefreshTime; }
    }

    public uint UCanGetNum
    {
        get { return m_uCanGetNum; }
    }

    public uint ULeftCanGetNum
    {
        get { return m_uLeftCanGetNum; }
    }

    //保存协议下发的列表
    public Dictionary<uint, ProtoCmd.OfferRewardData> m_dicOfferRewardData = new Dictionary<uint, ProtoCmd.OfferRewardData>();

	public static WantedMgr GetInstance()
    {
        if (instance == null)
        {
            instance = new WantedMgr();
        }
        return instance;
    }

    /***悬赏额外信息***/
    public void UpdateOfferRewardExtraData(ProtoCmd.OfferRewardExtraData data)
    {
        m_uCurCDTime    = data.cd_time;
        m_uCanGetNum    = data.num;
        m_uLeftCanGetNum= data.max_num;
        m_uRefreshTime  = data.refresh_time;
    }

    /***悬赏数据***/
    public void UpdateOfferRewardData(ProtoCmd.OfferRewardData data)
    {
        // Inserts or replaces by offer id, so a repeated id overwrites the earlier entry.
        if (m_dicOfferRewardData.ContainsKey(data.id) == true)
        {
            m_dicOfferRewardData[data.id] = data;
        }
        else
        {
            m_dicOfferRewardData.Add(data.id, data);
        }
    }

    public void ClearOfferRewardData()
    {
        m_dicOfferRewardData.Clear();
    }

    //判断是否可以免费刷新悬赏
    public bool IsTimeCanFreeRefreshWanted()
    {
        return CommonMethod.CommonMethod_Time.IsTimeUp(URefreshTime);
    }

    //判断是否可以接取新的悬赏
    public bool IsTimeCanGetNewWanted()
    {
        return CommonMethod.CommonMethod_Time.IsTimeUp(m_uCurCDTime);
    }

    //判断玩家是否有进行中的悬赏
    public bool IsPlayerHasWantedTask()
    {
        bool hasWanted = false;
        foreach(ProtoCmd.OfferRewardData data in m_dicOfferRewardData.Values)
        {
            // Accepted and finished offers both count as in progress.
            if (data.state == ProtoCmd.OfferRewardState.OfferRewardState_Accept ||
                data.state == ProtoCmd.OfferRewardState.OfferRewardState_Finish)
            {
                hasWanted = true;
                break;
            }
        }

        return hasWanted;
    }

    /// <summary>
    /// 悬赏快捷方式
    /// </summary>
    /// <param name="wantedType">悬赏类型</param>
    /// <param name="wantedValue">悬赏值</param>
    public bool WantedQuickLink(uint wantedType,uint wantedValue)
    {
        // Returns true only for a normal-copy offer with a nonzero value whose level could not be
        // entered. Every other listed type opens a window and returns false, and unlisted types do
        // nothing and return false.
        bool breaked = false;
        switch (wantedType)
        {
            case (uint)OfferType.DailyTask:
                {
                    UIManager.GetInstance().ShowWndUI(EnWndID.eTask_EveryDay); break;
                }
            case (uint)OfferType.NormalCopy:
                {
                    // A zero value names no level, so the daily task window opens instead.
                    if (wantedValue == 0)
                    {
                        UIManager.GetInstance().ShowWndUI(EnWndID.eTask_EveryDay);
                    }
                    else
                    {
                        breaked = !WorldMapManager.GetSingleton().EnterTaskLevel((int)wantedValue); ;
                    }
                    break;
                }
            case (uint)OfferType.Peak:
            case (uint)OfferType.Tower:
                { //登峰造极、迷宫暗殿
                    UIManager.GetInstance().ShowWndUI(EnWndID.eComprehensiveDungeon); break;

                }
            case (uint)OfferType.HellActivity:
            case (uint)OfferType.TombActivity:
            case (uint)OfferType.TreasureActivity:
                { //异界炼狱\太平天国\藏宝图
                    UIManager.GetInstance().ShowWndUI(EnWndID.eActivityDungeon); break;
                }
            case (uint)OfferType.WildBoss:
                { //野外BOSS
                    UIManager.GetInstance().ShowWndUI(EnWndID.eWildBossRefresh); break;
                }
            case (uint)OfferType.MobaDungeon:
                { //5V5
                    UIManager.GetInstance().ShowWndUI(EnWndID.ePvPMatch); break;
                }

        }
        return breaked;
    }

    /// <summary>
    /// 检测悬赏是否有提示 
    /// 规则::判断悬赏列表如果全部完成,有可以免费刷新
    /// 如果没有全部完成，判断是否有奖励可领取
    /// </summary>
    /// <param name="type"></param>
    /// <returns></returns>
    public override int CheckSubFunctionPrompt(PromptSubType type)
    {
        // Returns 1 when a new offer can be taken, else when a free refresh is due, else when a
        // finished reward is waiting; otherwise it returns 0.
        int result = 0;
        if (hasCanReceivedWanted())
        {
            result =  1;
        }
        else
        {
            if(IsTimeCanFreeRefreshWanted())
            {
                result =  1;
            }else if(hasRewardCanGet())
            {
                result =  1;
            }
        }
        return result;

    }

    public override void UpdatePromptByWndID(EnWndID wId, bool updateUI = false)
    {
        // The frame prompt is refreshed only when UpdatePromptData reports true.
        bool refreshPrompt = UpdatePromptData(wId);

        if (refreshPrompt)
        {
            UIFrameMgr.GetInstance().UpdateCurUIFramePrompt();
        }
    }

    public override void UpdatePrompt()
    {       
        UpdatePromptByWndID(EnWndID.eTask_Wanted, false);
    }

    public override void SetDefaultData()
    {
        base.SetDefaultData();
        // Clears the offers after the base reset; the timing and count fields keep their values.
        ClearOfferRewardData();
    }

    /// <summary>
    /// 是否有悬赏列表可接取
    /// </summary>
    /// <returns></returns>
    private bool hasCanReceivedWanted()
    {
        // Starts true, so an empty list with the cooldown over counts as receivable. Any accepted
        // or finished offer, or a cooldown still running, makes it false.
        bool hasCanGet = true;
        foreach(ProtoCmd.OfferRewardData data in m_dicOfferRewardData.Values)
        {
            if(data.state == ProtoCmd.OfferRewardState.OfferRewardState_Accept ||
                data.state == ProtoCmd.OfferRewardState.OfferRewardState_Finish)
            {
                hasCanGet = false;  
                break;
            }
        }

        if(!IsTimeCanGetNewWanted())
        {
            hasCanGet = false; 
        }
        return hasCanGet;
    }

    /// <summary>
    /// 是否可以领取悬赏奖励
    /// </summary>
    /// <returns></returns>
    private bool hasRewardCanGet()
    {
        bool hasReward = false;
        foreach(ProtoCmd.OfferRewardData data in m_dicOfferRewardData.Values)
        {
            // A finished offer means a reward is waiting.
            if(data.state == ProtoCmd.OfferRewardState.OfferRewardState_Finish)
            {
                hasReward = true;
                break;
            }
        }
        return hasReward;
    }

    public bool hasAccenptedWanted()
    {
        bool hasOne = false;
        foreach (ProtoCmd.OfferRewardData data in m_dicOfferRewardData.Values)
        {
            // Unlike IsPlayerHasWantedTask, finished offers do not count here.
            if (data.state == ProtoCmd.OfferRewardState.OfferRewardState_Accept)
            {
                hasOne = true;
                break;
            }
        }
        return hasOne;
    }
}
