using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One row of the world boss results screen: a player of the damage or lucky list (rank, name, fight,
/// damage and the reward of the player's reward index), or one tier of the rank reward table (its rank
/// range and rewards).
/// </summary>
public class RankingPlayerInfoItem : MonoBehaviour
{
    public UILabel m_labelRank;
    public UILabel m_labelName;
    public UILabel m_labelFight;
    public UILabel m_labelHurt;
    public GameObject m_goRewardList;

    public void InitInfo(ProtoCmd.WorldBossRank data)
    {
        SetLabel(m_labelRank, data.rank.ToString());
        SetLabel(m_labelName, CommonTool.Utf8BytesToString(data.name));
        SetLabel(m_labelFight, data.fight.ToString());
        SetLabel(m_labelHurt, data.hurt.ToString());
        if (m_goRewardList != null)
        {
            PropItemMgr.Instance.ClearObj(m_goRewardList);
            UIManager.CreateLittleIconOnUIByRewardIndex((int)data.index, m_goRewardList, true);
        }
    }

    /// <summary>
    /// The tier's rank range ("4-10", or "1" for a single rank) and its rewards, followed by
    /// extraRewards when given.
    /// </summary>
    public void InitInfo(RewardTable table, List<SimpleItemData> extraRewards)
    {
        string range = table.iRankMin == table.iRankMax ? table.iRankMin.ToString() : table.iRankMin + "-" + table.iRankMax;
        SetLabel(m_labelRank, range);
        if (m_goRewardList != null)
        {
            List<SimpleItemData> rewards = table.GetRewardData(true) ?? new List<SimpleItemData>();
            if (extraRewards != null)
            {
                rewards.AddRange(extraRewards);
            }
            UIManager.CreateLittleIconItemOnUI(ref rewards, m_goRewardList, true);
        }
    }

    private void SetLabel(UILabel label, string text)
    {
        if (label != null)
        {
            label.text = text;
        }
    }
}
