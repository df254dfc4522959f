using ProtoCmd;
using UnityEngine;

/// <summary>
/// One member's row on the guild war member ranking: rank, name, position, fight value and war score.
/// </summary>
public class LegionFightMemeberItem : MonoBehaviour
{
    public UILabel m_labelRank;
    public UILabel m_labelName;
    public UILabel m_labelPosition;
    public UILabel m_labelFight;
    public UILabel m_labelScore;

    public void InitData(PlayerRankGuildData data, int index)
    {
        m_labelRank.text = index.ToString();
        m_labelName.text = CommonTool.Utf8BytesToString(data.name);
        m_labelPosition.text = CommonTool.GetLegoinPositionName((GuildPostionType)data.position);
        m_labelFight.text = data.fight.ToString();
        m_labelScore.text = data.score.ToString();
    }
}
