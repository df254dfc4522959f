using System.Collections.Generic;
using ProtoCmd;
using UnityEngine;

/// <summary>
/// The gifts and activities the server gives the player: the states of the gift table's rows (sign-in, level,
/// activeness, VIP, first top-up ... gifts), the activeness value and login days, the online gift, the dynamic
/// activities and their elements, the random rewards and the time-limited gifts. GiftNetWork fills it; the gift
/// windows read it and build their reward icons through it.
/// </summary>
public class GiftMgr
{
    private static GiftMgr instance;

    public uint CurActiveValue;
    public uint CurLoginDay;

    /// <summary>The dynamic activities of the server (RefreshAllActivityListClientCmd and its updates).</summary>
    public List<ActivityData> m_lstNewActivity = new List<ActivityData>();
    /// <summary>The random rewards waiting to be taken.</summary>
    public List<RewardData> m_lstRewardData = new List<RewardData>();
    /// <summary>The time-limited gifts on offer.</summary>
    public List<TimeLimitedGiftData> m_lstTimeLimitedGift = new List<TimeLimitedGiftData>();
    /// <summary>A time-limited gift came since the player last opened their window.</summary>
    public bool m_bHasNewTimeLimited;
    /// <summary>The player chose not to have the time-limited gifts shown by themselves.</summary>
    public bool NoAutoShowTimeLimited;
    /// <summary>The online gift was updated by the server.</summary>
    public bool bUpdateOnline;

    private SpecialGiftData m_onlineGift;
    /// <summary>The second (server clock) at which the online gift can be taken.</summary>
    private int m_iOnlineGiftTime;

    public static GiftMgr GetInstance()
    {
        if (instance == null)
        {
            instance = new GiftMgr();
        }
        return instance;
    }

    /// <summary>
    /// The full gift lists: every gift of the table is not yet reached, except those the lists name as active
    /// (can be taken) or taken. A list's finish time applies to the gifts of its type.
    /// </summary>
    public void RefreshGiftListData(List<GiftList> list)
    {
        Dictionary<uint, GiftDataItem> gifts = DictMgr.GetInstance().m_dicGiftData;
        foreach (GiftDataItem gift in gifts.Values)
        {
            gift.m_State = GiftStatus.GiftStatus_NotActive;
        }
        for (int i = 0; i < list.Count; i++)
        {
            GiftList giftList = list[i];
            SetGiftState(giftList.active_list, GiftStatus.GiftStatus_Active);
            SetGiftState(giftList.taken_list, GiftStatus.GiftStatus_Taken);
            foreach (GiftDataItem gift in gifts.Values)
            {
                if ((uint)gift.m_iType == giftList.type)
                {
                    gift.finishtime = giftList.finish_time;
                }
            }
        }
    }

    private void SetGiftState(List<uint> ids, GiftStatus state)
    {
        Dictionary<uint, GiftDataItem> gifts = DictMgr.GetInstance().m_dicGiftData;
        for (int i = 0; i < ids.Count; i++)
        {
            GiftDataItem gift;
            if (gifts.TryGetValue(ids[i], out gift))
            {
                gift.m_State = state;
            }
        }
    }

    /// <summary>
    /// One gift's new state; returns the gift's type, so the caller knows which windows to tell.
    /// </summary>
    public GiftType UpdateGiftItem(UpdateGiftStatusClientCmd data)
    {
        GiftDataItem gift = GetGiftDataById(data.gift_id);
        if (gift == null)
        {
            Debug.LogWarning("gift " + data.gift_id + " is not in the gift table");
            return default(GiftType);
        }
        gift.m_State = (GiftStatus)data.status;
        return gift.m_iType;
    }

    public GiftDataItem GetGiftDataById(uint id)
    {
        GiftDataItem gift;
        DictMgr.GetInstance().m_dicGiftData.TryGetValue(id, out gift);
        return gift;
    }

    /// <summary>
    /// The online gift and the seconds until it can be taken.
    /// </summary>
    public void UpdateOnlineGiftInfo(SpecialGiftData data)
    {
        m_onlineGift = data;
        m_iOnlineGiftTime = TimeSynchMgr.GetInstance().GetCurSecond() + (data.is_count_down ? (int)data.count_down : 0);
    }

    /// <summary>
    /// Seconds until the online gift can be taken; 0 once it can.
    /// </summary>
    public int getReaminTime()
    {
        if (m_onlineGift == null)
        {
            return 0;
        }
        return Mathf.Max(0, m_iOnlineGiftTime - TimeSynchMgr.GetInstance().GetCurSecond());
    }

    public ActivityData GetAcitivityByType(ActivityType type)
    {
        for (int i = 0; i < m_lstNewActivity.Count; i++)
        {
            if (m_lstNewActivity[i].type == (uint)type)
            {
                return m_lstNewActivity[i];
            }
        }
        return null;
    }

    private ActivityData GetActivityById(uint activityId)
    {
        for (int i = 0; i < m_lstNewActivity.Count; i++)
        {
            if (m_lstNewActivity[i].activity_id == activityId)
            {
                return m_lstNewActivity[i];
            }
        }
        return null;
    }

    /// <summary>
    /// An element of an activity changed: it replaces the element with its id, or joins the activity.
    /// </summary>
    public void UpdateDynamicActivityItem(ActivityElement element)
    {
        ActivityData activity = GetActivityById(element.activity_id);
        if (activity == null)
        {
            return;
        }
        for (int i = 0; i < activity.elements.Count; i++)
        {
            if (activity.elements[i].element_id == element.element_id)
            {
                activity.elements[i] = element;
                return;
            }
        }
        activity.elements.Add(element);
    }

    public void RemoveDynamicActivityList(List<uint> activityIds)
    {
        m_lstNewActivity.RemoveAll(activity => activityIds.Contains(activity.activity_id));
    }

    /// <summary>
    /// An activity's progress value and the states of its elements.
    /// </summary>
    public void UpdateActivityState(UpdateActivityCurValueClientCmd data)
    {
        ActivityData activity = GetActivityById(data.activity_id);
        if (activity == null)
        {
            return;
        }
        activity.cur_value = data.cur_value;
        for (int i = 0; i < data.status.Count; i++)
        {
            for (int j = 0; j < activity.elements.Count; j++)
            {
                if (activity.elements[j].element_id == data.status[i].element_id)
                {
                    activity.elements[j].status = data.status[i].status;
                    activity.elements[j].cur_value = data.cur_value;
                }
            }
        }
    }

    public void UpdateRewardData(RewardData reward)
    {
        DeleteRewardData(reward.id);
        m_lstRewardData.Add(reward);
    }

    public void DeleteRewardData(uint id)
    {
        m_lstRewardData.RemoveAll(reward => reward.id == id);
    }

    public void UpdateAllTimeLimitedGift(List<TimeLimitedGiftData> gifts)
    {
        m_lstTimeLimitedGift.Clear();
        m_lstTimeLimitedGift.AddRange(gifts);
        m_bHasNewTimeLimited = m_lstTimeLimitedGift.Count > 0;
    }

    public void UpdateTimeLimitedGift(TimeLimitedGiftData gift)
    {
        RemoveTimeLimitedGift(gift.id);
        m_lstTimeLimitedGift.Add(gift);
        m_bHasNewTimeLimited = true;
    }

    public void RemoveTimeLimitedGift(uint id)
    {
        m_lstTimeLimitedGift.RemoveAll(gift => gift.id == id);
    }

    /// <summary>
    /// Seconds left of a time-limited gift.
    /// </summary>
    public int GetTimeLimitedRemainTime(TimeLimitedGiftData gift)
    {
        return (int)gift.finish_time - TimeSynchMgr.GetInstance().GetCurSecond();
    }

    /// <summary>
    /// Seconds from now until a time of the server clock.
    /// </summary>
    public int GetTimeWingGetRemainTime(int time)
    {
        return time - TimeSynchMgr.GetInstance().GetCurSecond();
    }

    /// <summary>
    /// In the main city: a new time-limited gift opens its window, unless the player turned that off.
    /// </summary>
    public void CheckAndShowTimeLimitedGift()
    {
        if (m_bHasNewTimeLimited && !NoAutoShowTimeLimited && m_lstTimeLimitedGift.Count > 0)
        {
            UIManager.GetInstance().ShowWndUI(EnWndID.eGift_TimeLimited);
        }
    }

    /// <summary>
    /// The growth fund is for players of the VIP level it needs who have its diamonds (the global values
    /// FOUNDATION_VIP_LEVEL and FOUNDATION_COST).
    /// </summary>
    public bool CheckCanBuyFound()
    {
        int vipLimit = GlobalValueMgr.GetInt("FOUNDATION_VIP_LEVEL");
        if (PlayerManager.Instance.GetMainPlayerProp().VIPlvl < vipLimit)
        {
            TipsMessageMgr.GetInstance().DisplayTipsByCustom(15006, LanguageMgr.Instance.GetText("VIP_CLASS_OPEN_01", vipLimit));
            return false;
        }
        if ((int)GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Diamond < GlobalValueMgr.GetInt("FOUNDATION_COST"))
        {
            TipsMessageMgr.GetInstance().DisplayTipsById(31);
            return false;
        }
        return true;
    }

    /// <summary>
    /// An activeness chest can be taken.
    /// </summary>
    public bool CheckHasDailyGift()
    {
        return HasGiftToTake(GiftType.ACTIVITY);
    }

    /// <summary>
    /// A legion daily gift can be taken.
    /// </summary>
    public bool CheckHasLegionDailyGift()
    {
        return HasGiftToTake(GiftType.LEGION_DAILY);
    }

    private bool HasGiftToTake(GiftType type)
    {
        foreach (GiftDataItem gift in DictMgr.GetInstance().m_dicGiftData.Values)
        {
            if (gift.m_iType == type && gift.m_State == GiftStatus.GiftStatus_Active)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// The item that stands for a currency reward of the gifts (its icon and name); -1 for a reward that is an item.
    /// </summary>
    public int getGiftCurrencyItemId(GiftItemData.RewardType type)
    {
        switch (type)
        {
            case GiftItemData.RewardType.TypeExp:
                return (int)CurrencyType.CRYSTAL;
            case GiftItemData.RewardType.TypeMoney:
                return (int)CurrencyType.GOLD;
            case GiftItemData.RewardType.TypeAchievement:
                return (int)CurrencyType.POINT;
            case GiftItemData.RewardType.TypeSpecialMoney:
                return (int)CurrencyType.DIAMOND;
            default:
                return -1;
        }
    }

    /// <summary>
    /// The icon of a currency reward: the icon of its item.
    /// </summary>
    public int getGiftCurrencyIconId(GiftItemData.RewardType type)
    {
        return getGiftCurrencyItemId(type);
    }

    public void SetGiftCurrencyTypeSprite(GiftItemData.RewardType type, UISprite sprite)
    {
        int iconId = getGiftCurrencyIconId(type);
        if (sprite != null && iconId != -1)
        {
            sprite.atlas = IconMgr.GetInstance().LoadAtlasByIconId(iconId);
            sprite.spriteName = IconMgr.GetInstance().GetSpriteName(iconId);
        }
    }

    /// <summary>
    /// The item that stands for a currency reward of the dynamic activities; -1 for other rewards.
    /// </summary>
    public int getDynamicCurrencyItemId(ActivityRewardType type)
    {
        switch (type)
        {
            case ActivityRewardType.ActivityRewardType_Exp:
                return (int)CurrencyType.CRYSTAL;
            case ActivityRewardType.ActivityRewardType_Money:
                return (int)CurrencyType.GOLD;
            case ActivityRewardType.ActivityRewardType_Credits:
                return (int)CurrencyType.ARENAPOINT;
            case ActivityRewardType.ActivityRewardType_Diamond:
                return (int)CurrencyType.DIAMOND;
            default:
                return -1;
        }
    }

    /// <summary>
    /// The reward icons of a gift row under root: the player's class reward first, then each reward with its count.
    /// </summary>
    public void GenerateGiftRewardItem(GameObject root, GiftDataItem data, bool bCanClick = true, PropItemType type = PropItemType.Base)
    {
        PropItemMgr.Instance.ClearPropItemObj(root);
        int roleReward = data.GetRoleRewardId((RoleClass)PlayerManager.Instance.GetMainPlayerProp().career);
        if (roleReward > 0)
        {
            AddRewardItem(root, roleReward, 1, bCanClick, type);
        }
        for (int i = 0; i < data.m_lstReward.Length; i++)
        {
            if (data.m_lstReward[i] > 0 && data.m_lstRewardCount[i] > 0)
            {
                AddRewardItem(root, data.m_lstReward[i], data.m_lstRewardCount[i], bCanClick, type);
            }
        }
    }

    /// <summary>
    /// The reward icons of a dynamic reward: an item reward names its item, a currency its item.
    /// </summary>
    public void GenerateDynamicRewardItem(GameObject root, List<ActivityRewardData> rewards)
    {
        PropItemMgr.Instance.ClearPropItemObj(root);
        for (int i = 0; i < rewards.Count; i++)
        {
            int itemId = rewards[i].type == (uint)ActivityRewardType.ActivityRewardType_Item
                ? (int)rewards[i].value_type
                : getDynamicCurrencyItemId((ActivityRewardType)rewards[i].type);
            AddRewardItem(root, itemId, (int)rewards[i].value, true, PropItemType.Base);
        }
    }

    /// <summary>
    /// The goods of a time-limited gift.
    /// </summary>
    public void GenerateTimeLimitedGiftItem(GameObject root, TimeLimitedGift gift, bool bCanClick, PropItemType type)
    {
        PropItemMgr.Instance.ClearPropItemObj(root);
        for (int i = 0; i < gift.m_lstGood.Length; i++)
        {
            if (gift.m_lstGood[i] > 0)
            {
                AddRewardItem(root, gift.m_lstGood[i], gift.m_lstGoodCount[i], bCanClick, type);
            }
        }
    }

    private void AddRewardItem(GameObject root, int itemId, int count, bool bCanClick, PropItemType type)
    {
        ItemData itemData;
        if (!GlobalDataMgr.instance.ItemDic.TryGetValue(itemId, out itemData))
        {
            Debug.LogWarning("reward item " + itemId + " is not in the item table");
            return;
        }
        PropItem prop = PropItemMgr.Instance.AddPropItem<PropItem>(type, root, bCanClick);
        if (prop == null)
        {
            return;
        }
        prop.SetData(itemData);
        prop.SetLabelCount(count > 1 ? count.ToString() : string.Empty);
    }
}
