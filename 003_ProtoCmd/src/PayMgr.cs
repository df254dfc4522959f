using System.Collections.Generic;

/// <summary>
/// The top-up side of the player's state: the VIP level gifts that can be claimed (VipGift) and those already
/// claimed (VipGiftLost), both filled by GiftNetWork from the gift lists (ids 30001 to 30015, one per VIP level),
/// the pay button's highlight in the main city and whether the weekly top-up ranking was opened.
/// </summary>
public class PayMgr
{
    /// <summary>
    /// The highest VIP level: the VIP level gifts run from 30001 to 30015, one per level.
    /// </summary>
    public const int MAX_VIP_LEVEL = 15;

    private static PayMgr instance;

    public List<uint> VipGift = new List<uint>();
    public List<uint> VipGiftLost = new List<uint>();

    /// <summary>
    /// The main city's pay button shows its highlight until the player clicks it.
    /// </summary>
    public bool bShowPayEffectInMaincity = true;

    private int m_iOpenWeeklyTop;

    public static PayMgr GetInstance()
    {
        if (instance == null)
        {
            instance = new PayMgr();
        }
        return instance;
    }

    /// <summary>
    /// Claims a VIP level gift through the common gift claim.
    /// </summary>
    public void GetVipRevard(uint giftId)
    {
        GiftNetWork.GetInstance().SendGiftRequest(giftId);
    }

    /// <summary>
    /// A level below the highest still has a next level to reach.
    /// </summary>
    public bool CheckVipLvIsNotMax(int vipLv)
    {
        return vipLv < MAX_VIP_LEVEL;
    }

    public bool IsOpenWeeklyTop()
    {
        return m_iOpenWeeklyTop != 0;
    }

    public void SetOpenWeeklyTop(int value)
    {
        m_iOpenWeeklyTop = value;
    }
}
