/*
 * Singleton store for guild resource-war hold data, which tells listeners what changed through the
 * updateHandler event using EventArgs subclasses. InitResourceData either replaces the whole list
 * when ids is 0 or swaps the single matching hold, raising DataUpdateEventHandler with that id.
 * Lookups, names and ownership checks all read the stored list. It also keeps a pending capture
 * notice in ChangeResHold and a give-up deadline in local seconds, which GiveUpTime formats. The
 * first GetSingleton call also asks the network layer for hold info.
 */
using System;
using System.Collections.Generic;
using ProtoCmd;
using UnityEngine;

/// <summary>
/// 资源战数据管理类
/// </summary>
public class LegionResFightMgr
{
    // 资源战数据管理类  
    private static LegionResFightMgr Instance;
    // 据点数据  
    private List<ResourceHold> resHoldsList;

    /// <summary>
    /// Every raise checks for null first, so events fire only while something is subscribed.
    /// </summary>
    public event EventHandler updateHandler;
    public MapLevel cachedLevel; // 当前据点缓存
    /// <summary>
    /// The same value is reachable through this public field and the ChangeResHold property; the
    /// property's setter skips equal assignments.
    /// </summary>
    public ChangeResourceHold changeResHold;   //记录是否有据点抢夺战胜利信息
    public ChangeResourceHold ChangeResHold
    {
        get
        {
            return changeResHold;
        }
        set
        {
            if (changeResHold == value)
            {
                return;
            }
            else
            {
                changeResHold = value;
            }
        }
    }

    /// 获取据点数据  
    public List<ResourceHold> ResHoldsList
    {
        get
        {
            return resHoldsList;
        }
    }

    private Int32 giveUpTime; //记录服务器时间戳

    public void SetGiveUpTime(Int32 time)
    {
        // Stores an absolute deadline as the current local time plus the given seconds: now 1000
        // plus 300 gives 1300.
        giveUpTime = CommonMethod.CommonMethod_Time.GetLocSystemTime() + time;
    }

    public void SetGiveUpTimeNoPre(Int32 time)
    {
        // The value is stored unchanged, so it must already be an absolute local time.
        giveUpTime = time;
    }

    public string GiveUpTime
    {
        get
        {
            int timerTime = (this.giveUpTime - CommonMethod.CommonMethod_Time.GetLocSystemTime());
            if (timerTime > 0)
            {
                // Hours are split off, but only minutes and seconds go into the text: 3725 s is 1
                // h, 2 min, 5 s, which shows as "02:05".
                int hour = timerTime / 3600;
                int minute = (timerTime - hour * 3600) / 60;
                int second = timerTime - hour * 3600 - minute * 60;
                string time = minute.ToString().PadLeft(2, '0') + ":" + second.ToString().PadLeft(2, '0');
                return time;
            }
            // Returns "0" once the deadline has passed or when no deadline was set.
            return "0";
        }
    }

    /** 显示军团等级市民动效展示界面*/
    public void ShowLegionLevel(bool bShow)
    {
        if (updateHandler != null)
        {
            updateHandler(this, new LegionLevelEffEventHandler(bShow));
        }
    }

    /// <summary> 
    /// 初始化据点数据  
    /// </summary>  
    /// <param name="ids">更新据点，如果为0 全更新，否则会跟新据点Id对应的据点</param>  
    /// <param name="holds">受性数据据 </param>  
    public void InitResourceData(uint ids, List<ResourceHold> holds)
    {
        if (ids == 0)
        {
            // 据点，根据据点Id更新指定据点 
            LegionResFightMgr.info("<--------------------网络初始化据点--------------------->");
            // Keeps a reference to the caller's list rather than copying it.
            resHoldsList = holds;

            if (updateHandler != null)
            {
                updateHandler(this, new DataUpdateEventHandler(0));
            }
        }
        else if (resHoldsList != null)
        {
            // A single-hold update is dropped when no full list has arrived yet or the id is not
            // in it.
            for (int i = 0, iCount = resHoldsList.Count; i < iCount; i++)
            {
                if (resHoldsList[i].id == ids)
                {
                    // Takes holds[0], so the list must have at least one entry. The loop stops at
                    // the first match.
                    resHoldsList[i] = holds[0];
                    LegionResFightMgr.info("<--------------------网络更新据点--------------------->");
                    HoldInfo(resHoldsList[i]);
                    if (updateHandler != null)
                    {
                        updateHandler(this, new DataUpdateEventHandler((int)ids));
                    }
                    break;
                }
            }

        }

    }

    /// 根据关卡Id查找据点  
    public ResourceHold FindResHoldByLevelId(int levelId)
    {
        // Returns null before the first full load, and also when no hold has this id.
        if (resHoldsList != null)
        {
            foreach (ResourceHold resHold in resHoldsList)
            {
                if (resHold.id == levelId)
                {
                    return resHold;
                }
            }
        }
        return null;
    }

    /** 根据关卡id返回该关卡名字*/
    public string GetHoldName(int levelId)
    {
        ResourceHold resHold = FindResHoldByLevelId(levelId);
        // A hold in a non-normal status shows its own name, decoded from UTF-8 bytes; otherwise,
        // or when the hold is not found, the map level name plus a localized suffix is shown.
        if (resHold != null && resHold.status != ResourceStatus.ResourceStatus_Normal)
        {
            return CommonTool.Utf8BytesToString(resHold.name);
        }
        else
        {
            return Map.GetSingleton().FindMapLevelById(levelId).levelInfo.levelName + LanguageMgr.Instance.GetText("AUTO_159");
        }
    }

    /** 据点支援*/
    public void SupportCurHold()
    {
        if (updateHandler != null)
        {
            info("据点-- 支援 -- 成功");
            updateHandler(this, new HoldSupportEventHanlder());
        }
    }

    /** 据点弃守*/
    public void GiveupCurHold()
    {
        if (updateHandler != null)
        {
            info("据点-- 弃守 -- 成功");
            updateHandler(this, new HoldGiveUpEventHandler());
        }
    }

    public void SetTargetHold()
    {
        if (updateHandler != null)
        {
            info("据点-- 设置 -- 目标");
            updateHandler(this, new SetTargetHoldEventHandler());
        }
    }

    /** 判断据点是否目前玩家所属军团占领*/
    public bool IsHoldOwnerSelf(ResourceHold hold)
    {
        Int64 legionId = LegionNetwork.GetInstance().Detail.LegionId;
        // Compares the player's guild id with the hold's owning guild id.
        return legionId == hold.guild_id;
    }

    /// <summary>  
    /// 返回 LegionResFightMgr 的实例  
    /// </summary>  
    /// <returns>返回的实例</returns>  
    public static LegionResFightMgr GetSingleton()
    {
        if (Instance == null)
        {
            Instance = new LegionResFightMgr();
            // The first access also sends a hold-info request.
            LegionResFightNetWork.GetInstance().OnReqHoldInfo();
        }
        return Instance;
    }


    public static void info(string content)
    {
        Debug.Log("---->(军团资源抢夺战) ： " + content);
    }

    public static void HoldInfo(ResourceHold hold)
    {
        if (hold != null)
        {
            String content = null;
            Int64 legionId = LegionNetwork.GetInstance().Detail.LegionId;
            if (legionId == hold.guild_id)
            {
                content = " hold.id = " + hold.id + " ,hold.name = " + hold.name +
                    " ,hold.status = " + hold.status + " ,hold.name = " + hold.fight +
                    " ,hold.sum_fight = " + hold.sum_fight + " ,hold.giveup_time = " + hold.giveup_time;
            }
            else
            {
                content = " hold.id = " + hold.id + " ,hold.name = " + hold.name +
                    " ,hold.status = " + hold.status + " ,hold.name = " + hold.fight +
                    " ,hold.sum_fight = " + hold.sum_fight + " ,hold.giveup_time = " + hold.giveup_time;

            }
            info(content);
        }
        else
        {
            info("hold == null");
        }
    }

    /** 清空数据*/
    public void Clear()
    {
        if (resHoldsList != null)
        {
            // The list is emptied in place before the reference is dropped; since InitResourceData
            // keeps the caller's list, that list is emptied too.
            resHoldsList.Clear();
            resHoldsList = null;
        }
        cachedLevel = null;
        // Goes through the property, so an already-null value is left untouched.
        ChangeResHold = null;
    }


    public static void error(string content)
    {
        Debug.Log("---->(军团资源抢夺战) ： " + content);
    }

    /** 据点改变数据结构*/
    public class ChangeResourceHold
    {
        public string holdName;
        public int rate;
        public ChangeResourceHold(int holdId, int rate)
        {
            // The name is resolved once here, and holdId must exist in the map or this lookup
            // fails.
            holdName = Map.GetSingleton().FindMapLevelById(holdId).levelInfo.levelName;
            this.rate = rate;
        }
    }

    /// 刷新数据事件  
    public class DataUpdateEventHandler : EventArgs
    {
        public int levelId;
        public DataUpdateEventHandler(int levelId)
        {
            this.levelId = levelId;
        }
    }

    /** 显示市民动效事件*/
    public class LegionLevelEffEventHandler : EventArgs
    {
        public bool bEffShow;
        public LegionLevelEffEventHandler(bool bEffShow)
        {
            this.bEffShow = bEffShow;
        }
    }

    /** 据点支援成功*/
    public class HoldSupportEventHanlder : EventArgs
    {
    }

    /** 据点弃守成功*/
    public class HoldGiveUpEventHandler : EventArgs
    {
    }

    /** 设置目标成功*/
    public class SetTargetHoldEventHandler : EventArgs
    {

    }




}
