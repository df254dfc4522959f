using ProtoCmd;
using UnityEngine;

/// <summary>
/// One guild's row on the guild war ranking of the war window: rank, name, leader, level and war
/// score, on alternating backgrounds.
/// </summary>
public class LegionFightLegionItem : MonoBehaviour
{
    public UILabel m_labelRank;
    public UILabel m_labelName;
    public UILabel m_labelLeaderName;
    public UILabel m_labelLv;
    public UILabel m_labelScore;
    public GameObject m_goBg;

    /// <summary>
    /// Fills the row and returns the guild's name.
    /// </summary>
    public string InitData(GuildLevelRankData data, int index)
    {
        string strName = CommonTool.Utf8BytesToString(data.name);
        m_labelRank.text = index.ToString();
        m_labelName.text = strName;
        m_labelLeaderName.text = CommonTool.Utf8BytesToString(data.leader_name);
        m_labelLv.text = data.level.ToString();
        m_labelScore.text = data.war_score.ToString();
        return strName;
    }

    /// <summary>
    /// Rows at odd places of the shown order get the background.
    /// </summary>
    public void SetBg(int index)
    {
        m_goBg.SetActive(index % 2 != 0);
    }
}
