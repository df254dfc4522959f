/*
 * Builds reward lists from the reward table. RewardTable rows, read by header name, are held in
 * DictMgr.mRewardTable. The static helpers search that dictionary by type, either for the row
 * whose rank range contains a score or for all rows of a type sorted by iRankMin. GetRewardData
 * turns one row into a list of SimpleItemData, one entry per non-zero currency, item or title
 * reward, and GetSubItemData subtracts one row's list from another's. For title entries,
 * GetTitleName resolves the display name through DictMgr.
 */
using UnityEngine;
using System.Collections.Generic;
using EngineX.Utility;
using ProtoCmd;

//任务奖励表数据结构
public class SimpleItemData
{
    /// <summary>
    /// For ITEM entries this is an item or currency id; for TITLE entries it is a title id used as
    /// the key into the honour name chart.
    /// </summary>
    public int m_iBaseId;
    public int m_iCount;
    public Type m_eType;
    
    public enum Type
    {
        ITEM,//物品
        TITLE,//称号
    }

    /// <summary>
    /// Always creates an ITEM entry; titles need the three-argument overload.
    /// </summary>
    public SimpleItemData(int baseId, int count)
    {
        m_iBaseId = baseId;
        m_iCount = count;
        m_eType = Type.ITEM;
    }
    public SimpleItemData(int baseId, int count, Type type)
    {
        m_iBaseId = baseId;
        m_iCount = count;

        m_eType = type;
    }

    /// <summary>
    /// Returns an empty string for ITEM entries and for titles whose id is missing from the honour
    /// name chart; the missing case also logs a warning that includes the id.
    /// </summary>
    public string GetTitleName()
    {
        string strTitleName = string.Empty;
        if (m_eType == Type.TITLE )
        {
            if (DictMgr.GetInstance().m_dicHonourNameChart.ContainsKey((uint)m_iBaseId))
            {
                strTitleName = DictMgr.GetInstance().m_dicHonourNameChart[(uint)m_iBaseId].m_strHonourName;
            }
            else
            {
                string strMessage = string.Empty;
                strMessage += "排行榜奖励: " + m_iBaseId;
                strMessage += ",";
                strMessage += "配置的称号奖励id:" + m_iBaseId + "找不到";
                strMessage += ";";
                UnityEngine.Debug.LogWarning(strMessage);
            }
        }
        return strTitleName;
    }
}

public class RewardTable
{
    public int iMId;
    public int iType;
    public uint iRankMin;
    public uint iRankMax;
    /// <summary>
    /// Money, diamond and competitive rewards are kept as raw strings. The text "0" means none, and
    /// any other value is parsed to an int only when GetRewardData builds the list.
    /// </summary>
    public string iRewardMoney;
    public string iRewardDiamond;
    public string iRewardCompetitive;
    public int i_legionExp;
    public int i_legionMoney;
    public int m_iContribution;
    public int m_iRep;
    public string m_strItem1;
    public string m_strItem2;
    public string m_strItem3;
    public int m_iTitle;

    public RewardTable(ReadCsvTools data, int col)
    {
        iMId            = int.Parse(data.GetDataByRowAndName(col, "ID"));
        iType           = int.Parse(data.GetDataByRowAndName(col, "Type"));
        iRankMin        = uint.Parse(data.GetDataByRowAndName(col, "Min"));
        iRankMax        = uint.Parse(data.GetDataByRowAndName(col, "Max"));
        iRewardMoney    = data.GetDataByRowAndName(col, "Money");
        iRewardDiamond  = data.GetDataByRowAndName(col, "Diamond");
        iRewardCompetitive = data.GetDataByRowAndName(col, "Competitive");
        // TryParse leaves the field at 0 when the cell is not a number, so these two rewards are
        // simply skipped instead of failing the row.
        int.TryParse(data.GetDataByRowAndName(col, "Legionexp"), out i_legionExp);
        int.TryParse(data.GetDataByRowAndName(col, "Legionmoney"), out i_legionMoney);
        m_iContribution = int.Parse(data.GetDataByRowAndName(col, "Contribution"));
        m_iRep = int.Parse(data.GetDataByRowAndName(col, "Rep"));
        m_strItem1 = data.GetDataByRowAndName(col, "Item1");
        m_strItem2 = data.GetDataByRowAndName(col, "Item2");
        m_strItem3 = data.GetDataByRowAndName(col, "Item3");
        m_iTitle = int.Parse(data.GetDataByRowAndName(col, "Title"));
    }

    /// <summary>
    /// Walks every row of the given type and returns the first list whose rank range contains
    /// source. Order follows dictionary enumeration, so with overlapping ranges any matching row
    /// may win. Returns null when no row matches.
    /// </summary>
    public static List<SimpleItemData> GetSimpleDataByScoreAndType(int type, uint source, bool useBigIcon = false)
    {
        Dictionary<int, RewardTable> RewardTableDict = DictMgr.GetInstance().mRewardTable;
        List<SimpleItemData> lst = null;
        foreach(RewardTable reward in RewardTableDict.Values)
        {
            if(reward.iType == type)
            {
                lst = reward.GetRewardData(source, useBigIcon);
                if (lst != null)
                    break;
            }
        }
        return lst;
    }

    public static List<RewardTable> GetRewardTablesByType(int type)
    {
        List<RewardTable> lst = new List<RewardTable>();
        Dictionary<int, RewardTable> RewardTableDict = DictMgr.GetInstance().mRewardTable;
        foreach (RewardTable reward in RewardTableDict.Values)
        {
            if(reward.iType == type)
            {
                lst.Add(reward);
            }
        }

        // Sorts ascending by iRankMin only; rows with equal minimums compare as equal, and
        // List.Sort does not keep their original order.
        lst.Sort(delegate(RewardTable a , RewardTable b) {
            if (a.iRankMin < b.iRankMin)
                return -1;
            else if (a.iRankMin == b.iRankMin)
                return 0;
            else
                return 1;
        });

        return lst;
    }

    /// <summary>
    /// Uses the row's own minimum as the score, so the range check passes whenever iRankMin is not
    /// above iRankMax.
    /// </summary>
    public List<SimpleItemData> GetRewardData(bool useBigIcon = true)
    {
        return GetRewardData(iRankMin, useBigIcon);
    }

    public List<SimpleItemData> GetRewardData(uint score,bool useBigIcon = true)
    {
        // Both bounds are inclusive: a row with Min 1 and Max 10 accepts scores 1 through 10 and
        // returns null for 0 or 11.
        if (iRankMin <= score && score <= iRankMax)
        {
            List<SimpleItemData> lst = new List<SimpleItemData>();

            if (iRewardMoney != "0") // 金币
            {
                // With useBigIcon the money type id is replaced by a fixed base id. The diamond,
                // competitive, contribution and prestige blocks below do the same with their own
                // ids, while legion exp and legion money keep the type id in both modes.
                SimpleItemData a = new SimpleItemData((int)GameStruct.EnumMoneyType.MONEY, int.Parse(iRewardMoney));
                if (useBigIcon)
                {
                    a.m_iBaseId = 1;
                }
                lst.Add(a);
            }
            if (iRewardDiamond != "0") // 钻石
            {
                SimpleItemData b = new SimpleItemData((int)GameStruct.EnumMoneyType.DIAMOND, int.Parse(iRewardDiamond));
                if (useBigIcon)
                {
                    b.m_iBaseId = 2;
                }
                lst.Add(b);
            }
            if (iRewardCompetitive != "0") // 荣辉币
            {
                SimpleItemData c = new SimpleItemData(14, int.Parse(iRewardCompetitive));
                if (useBigIcon)
                {
                    c.m_iBaseId = 4;
                }
                lst.Add(c);
            }
            if (m_iContribution != 0) // 贡献值
            {
                SimpleItemData contri = new SimpleItemData((int)GameStruct.EnumMoneyType.GUILD_CONTRIBUTION, m_iContribution);
                if (useBigIcon)
                {
                    contri.m_iBaseId = 29;
                }
                lst.Add(contri);
            }
            if (i_legionExp != 0) // 战功
            {
                SimpleItemData legionExp = new SimpleItemData((int)GameStruct.EnumMoneyType.GUILD_EXP, i_legionExp);
                lst.Add(legionExp);
            }
            if (i_legionMoney != 0) // 神魔币
            {
                SimpleItemData legionMoney = new SimpleItemData((int)GameStruct.EnumMoneyType.GUILD_FUND, i_legionMoney);
                lst.Add(legionMoney);
            }
            if (m_iRep != 0) // 威名
            {
                SimpleItemData rep = new SimpleItemData((int)GameStruct.EnumMoneyType.PRESTIGE, m_iRep);
                if (useBigIcon)
                {
                    rep.m_iBaseId = 7;
                }
                lst.Add(rep);
            }
            // Each item cell is "id;count", so "1001;5" becomes an ITEM entry with id 1001 and
            // count 5. A cell that does not split into exactly two parts is skipped without error.
            if (m_strItem1 != "0")
            {
                string[] str = m_strItem1.Split(';');
                if (str.Length == 2)
                {
                    lst.Add(new SimpleItemData(int.Parse(str[0]), int.Parse(str[1])));
                }
            }

            if(m_strItem2 != "0")
            {
                string[] str = m_strItem2.Split(';');
                if (str.Length == 2)
                {
                    lst.Add(new SimpleItemData(int.Parse(str[0]), int.Parse(str[1])));
                }
            }
            
            if(m_strItem3 != "0")
            {
                string[] str = m_strItem3.Split(';');
                if (str.Length == 2)
                {
                    lst.Add(new SimpleItemData(int.Parse(str[0]), int.Parse(str[1])));
                }
            }

            // A title reward always has count 1 and is marked TITLE so that GetTitleName can look
            // it up.
            if(m_iTitle!=0)
            {
                SimpleItemData title = new SimpleItemData(m_iTitle, 1, SimpleItemData.Type.TITLE);
                lst.Add(title);
            }
            return lst;
        }
        return null;
    }

    /// <summary>
    /// Returns table1's reward list with table2's list subtracted, matched by m_iBaseId. Shared ids
    /// have their counts reduced, and ids found only in table2 are appended with a negative count.
    /// For example, 100 money in table1 and 60 in table2 leave 40, and equal counts remove the
    /// entry. Both lists are built fresh by GetRewardData, so changing their counts does not touch
    /// either table.
    /// </summary>
    public static List<SimpleItemData> GetSubItemData(RewardTable table1, RewardTable table2, bool useBigIcon = true)
    {
        List<SimpleItemData> lst1 = table1.GetRewardData(useBigIcon);
        List<SimpleItemData> lst2 = table2.GetRewardData(useBigIcon);
                
        int i = 0;

        for (int j = 0; j < lst2.Count; j++)
        {
            bool found = false;
            for(i = 0; i < lst1.Count; i++)
            {
                if (lst1[i].m_iBaseId == lst2[j].m_iBaseId)
                {
                    found = true;
                    lst1[i].m_iCount -= lst2[j].m_iCount;

                    // The removal happens just before the inner loop breaks, so the shifted
                    // indexes are never visited in this pass.
                    if (lst1[i].m_iCount == 0)
                        lst1.RemoveAt(i);

                    break;
                }
            }

            if (!found)
            {
                // Appended entries use the two-argument constructor, so a title present only in
                // table2 comes back as an ITEM entry.
                lst1.Add(new SimpleItemData(lst2[j].m_iBaseId, -lst2[j].m_iCount));
            }
        }

        return lst1;
    }
}
