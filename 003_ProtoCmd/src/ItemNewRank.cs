using UnityEngine;

/// <summary>
/// A row of the arena's world ranking (ArenaPanel): rank, name, class, level, fight value and guild.
/// </summary>
public class ItemNewRank : MonoBehaviour
{
    public UILabel m_labelRank;
    public UILabel m_labelName;
    public UILabel m_labelRole;
    public UILabel m_labelLevel;
    public UILabel m_labelFight;
    public UILabel m_labelGuild;

    public void InitInfo(string name, uint rank, uint role, uint level, uint fight, string guildName)
    {
        m_labelRank.text = rank.ToString();
        m_labelName.text = name;
        m_labelRole.text = CommonTool.GetProfessionName((RoleClass)role);
        m_labelLevel.text = level.ToString();
        m_labelFight.text = fight.ToString();
        m_labelGuild.text = guildName;
    }
}
