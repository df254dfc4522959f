/*
 * Turns one row of a gift table into a GiftDataItem with its group, requirement, display text, six
 * fixed reward slots and an optional per-role reward list. GetRoleRewardId later maps a RoleClass
 * to a slot in that per-role list. m_State starts as GiftStatus_NotActive and finishtime is not
 * set by the constructor, so both are left for other code to update. A static helper, IsGoodItem,
 * classifies item ids by a fixed exclusion list.
 */
using EngineX.Utility;
using ProtoCmd;

public class GiftDataItem
{
    public uint m_iId;
    public GiftType m_iType;            //面板分组
    public int m_iSubType;             //细分类型
    public int m_iRequire;              //达成要求
    public string m_strDesc;            //表现内容

    public int[] m_lstRoleReward;       //根据Role获得不同的奖励
    public int[] m_lstReward;           //奖励itemid
    public int[] m_lstRewardCount;      //奖励数量
    public GiftStatus m_State = GiftStatus.GiftStatus_NotActive;         //状态

    public string m_strDisplayDesc;     //详细描述信息
    public string m_strDisplayTitle;     //标题

    public int m_doubleVip;            //双倍奖励等级

    public string strRuneReward;       //符文奖励 "id|forward|count", "0" for none

    public uint finishtime;             //完成时间

    public GiftDataItem(ReadCsvTools data, int col)
    {
        m_iId = uint.Parse(data.GetDataByRowAndName(col, "ID"));
        uint giftType = uint.Parse(data.GetDataByRowAndName(col, "Type"));
        // The raw unsigned number is cast straight to GiftType without checking that it names a
        // defined member.
        m_iType = (GiftType)giftType;
        m_iSubType = int.Parse(data.GetDataByRowAndName(col, "DetailType"));
        m_iRequire = int.Parse(data.GetDataByRowAndName(col, "Requirement"));
        m_strDesc = data.GetDataByRowAndName(col, "Desc");
        m_strDisplayTitle = data.GetDataByRowAndName(col, "Title");

        m_strDisplayDesc = data.GetDataByRowAndName(col, "DisplayDesc");

        m_lstReward = new int[6];
        m_lstRewardCount = new int[6];

        string rrewardid = data.GetDataByRowAndName(col, "RoleReward");
        // RoleReward holds semicolon-separated ids, one per role. Only a cell that splits into
        // exactly four parts fills m_lstRoleReward, so "101;102;103;104" gives four entries while
        // "0" leaves the array null.
        string[] arroles = rrewardid.Split(';');
        if (arroles.Length == 4)
        {
            m_lstRoleReward = new int[4];
            for (int i = 0; i < arroles.Length; i++)
            {
                m_lstRoleReward[i] = int.Parse(arroles[i]);
            }
        }

        // The six RewardIDn/Numn column pairs fill slots 0 to 5 in order, so slot i of m_lstReward
        // always pairs with slot i of m_lstRewardCount.
        int rewardId = int.Parse(data.GetDataByRowAndName(col, "RewardID1"));
        int rewardCount = int.Parse(data.GetDataByRowAndName(col, "Num1"));

        m_lstReward[0] = rewardId;
        m_lstRewardCount[0] = rewardCount;

        rewardId = int.Parse(data.GetDataByRowAndName(col, "RewardID2"));
        rewardCount = int.Parse(data.GetDataByRowAndName(col, "Num2"));

        m_lstReward[1] = rewardId;
        m_lstRewardCount[1] = rewardCount;

        rewardId = int.Parse(data.GetDataByRowAndName(col, "RewardID3"));
        rewardCount = int.Parse(data.GetDataByRowAndName(col, "Num3"));

        m_lstReward[2] = rewardId;
        m_lstRewardCount[2] = rewardCount;

        rewardId = int.Parse(data.GetDataByRowAndName(col, "RewardID4"));
        rewardCount = int.Parse(data.GetDataByRowAndName(col, "Num4"));

        m_lstReward[3] = rewardId;
        m_lstRewardCount[3] = rewardCount;

        rewardId = int.Parse(data.GetDataByRowAndName(col, "RewardID5"));
        rewardCount = int.Parse(data.GetDataByRowAndName(col, "Num5"));

        m_lstReward[4] = rewardId;
        m_lstRewardCount[4] = rewardCount;

        rewardId = int.Parse(data.GetDataByRowAndName(col, "RewardID6"));
        rewardCount = int.Parse(data.GetDataByRowAndName(col, "Num6"));

        m_lstReward[5] = rewardId;
        m_lstRewardCount[5] = rewardCount;

        m_doubleVip = int.Parse(data.GetDataByRowAndName(col, "DoubleVip"));
        strRuneReward = data.GetDataByRowAndName(col, "RuneReward");

    }

    // role 0 = 战士 1 = 刺客 2 = 弓箭手 3 = 法师  
    public int GetRoleRewardId(RoleClass role)
    {
        // Returns -1 when the row had no four-part RoleReward value; otherwise the role is mapped
        // to index 0 to 3 in the order fighter, assassin, archer, master.
        if (m_lstRoleReward == null)
            return -1;

        int index = -1;
        switch(role)
        {
            case RoleClass.ROLE_FIGHTER:
                index = 0;
                break;
            case RoleClass.ROLE_ASSASSIN:
                index = 1;
                break;
            case RoleClass.ROLE_ARCHER:
                index = 2;
                break;
            case RoleClass.ROLE_MASTER:
                index = 3;
                break;
        }

        // A role outside the four handled cases keeps index -1 and also yields -1, so callers get
        // the same value for "no role reward" and "unhandled role".
        if (index != -1)
            return m_lstRoleReward[index];

        return -1;
    }

    /// <summary>
    /// Returns false for the ten ids 1 to 6 and 8 to 11, and true for every other id, including 7,
    /// 0 and negative values.
    /// </summary>
    public static bool IsGoodItem(int id)
    {
        if (id == 1)  return false;
        if (id == 3)  return false;
        if (id == 2)  return false;
        if (id == 4)  return false;
        if (id == 5)  return false;
        if (id == 6)  return false;
        if (id == 8)  return false;
        if (id == 9)  return false;
        if (id == 10) return false;
        if (id == 11) return false;
        return true;
    }
}
