/*
 * Renders one row of a legion ranking table from a GuildLevelRankData record. InitData writes
 * plain values and a sortable object name. InitDataEx builds each label from a color tag plus its
 * value, marks the top three and the player's own legion, and switches the columns shown by
 * ranking type. SetEmptyData blanks a row, and SetSpriteBg stripes rows by index.
 */
using UnityEngine;

public class LegionRankingItem : MonoBehaviour
{
    public UILabel m_labelName;
    public UILabel m_labelLeaderName;
    public UILabel m_labelLv;
    public UILabel m_labelRank;
    public UILabel m_labelScore;
    public UISprite m_spritebg;

	public UILabel m_labelVip;

	public GameObject[] m_spriteRanks;

    public void InitData(ProtoCmd.GuildLevelRankData info, int ranking)
    {
        m_labelName.text = CommonTool.Utf8BytesToString(info.name);
        m_labelLeaderName.text = CommonTool.Utf8BytesToString(info.leader_name);
        m_labelLv.text = info.level.ToString();
        m_labelRank.text = ranking.ToString();
        m_labelScore.text = info.war_score.ToString();

        // The object name is the rank padded to three digits, 7 to "007" and 42 to "042", with
        // 1000 and above unchanged. A leader name matching the player's legion leader gets a "_"
        // prefix.
        string strKey = ranking.ToString();
        if (ranking < 1000)
        {
            if(ranking < 10)
                strKey = "00" + ranking;
            else if(ranking < 100)
                strKey = "0" + ranking;
        }

        if (LegionNetwork.GetInstance().Detail.LegionLeaderName.Equals(m_labelLeaderName.text))
        {
            strKey = "_" + strKey;
        }
        name = strKey;
    }

    public void SetSpriteBg(int index)
    {
        if (index % 2 == 0)
            m_spritebg.gameObject.SetActive(false);
        else
            m_spritebg.gameObject.SetActive(true);
    }

    /// <summary>
    /// rank is zero-based and -1 means unranked; isUser marks the player's own summary row. Returns
    /// the decoded legion name.
    /// </summary>
    public string InitDataEx(ProtoCmd.GuildLevelRankData info, int rank, bool isUser, ProtoCmd.RankGuildType type)
    {
        string tmpName = CommonTool.Utf8BytesToString(info.name);
        SetVIP(info);
        // Each label starts with a color tag, and values are appended after it below. One tag is
        // used for the player's legion, matched by name, another for ranks 0 to 2, and no tag
        // otherwise.
        if (LegionNetwork.GetInstance().Detail.LegionName == tmpName)
        {
            m_labelRank.text = "[488eff]";
            m_labelName.text = "[488eff]";
            m_labelLeaderName.text = "[488eff]";
            m_labelLv.text = "[488eff]";
            m_labelScore.text = "[488eff]";
        }
        else if (rank < 3 && rank >= 0)
        {
            m_labelRank.text = "[85f5ff]";
            m_labelName.text = "[85f5ff]";
            m_labelLeaderName.text = "[85f5ff]";
            m_labelLv.text = "[85f5ff]";
            m_labelScore.text = "[85f5ff]";
        }
        else
        {
            m_labelRank.text = string.Empty;
            m_labelName.text = string.Empty;
            m_labelLeaderName.text = string.Empty;
            m_labelLv.text = string.Empty;
            m_labelScore.text = string.Empty;
        }
        for (int i = 0; i < m_spriteRanks.Length; i++)
            m_spriteRanks[i].SetActive(false);
        // In list rows, the top three show sprite 0 together with sprite 1, 2 or 3 instead of a
        // number. Other ranks show rank + 1, so rank 5 displays 6. The user row always uses text.
        if (isUser == false)
        {
            switch (rank)
            {
                case 0:
					m_labelRank.text = string.Empty;
					m_spriteRanks[0].SetActive(true);
					m_spriteRanks[1].SetActive(true);
                    break;
                case 1:
					m_labelRank.text = string.Empty;
					m_spriteRanks[0].SetActive(true);
					m_spriteRanks[2].SetActive(true);
                    break;
                case 2:
					m_labelRank.text = string.Empty;
					m_spriteRanks[0].SetActive(true);
					m_spriteRanks[3].SetActive(true);
                    break;
                default:
                    if (rank != -1)
                    {
                        m_labelRank.text += (rank + 1).ToString();
                    }
                    else
                    {
                        // An unranked row shows a localized text with a color tag, replacing any
                        // tag set above.
                        m_labelRank.text = "[488eff]" + LanguageMgr.Instance.GetText("SACRIFICE_RANK_INFOR");
                    }
                    break;
            }
        }
        else
        {
            if (rank != -1)
            {
                m_labelRank.text += (rank + 1).ToString();
            }
            else
            {
                m_labelRank.text = "[488eff]" + LanguageMgr.Instance.GetText("SACRIFICE_RANK_INFOR");
            }
        }
        m_labelName.text += CommonTool.Utf8BytesToString(info.name);
        var tmpLeaderName = CommonTool.Utf8BytesToString(info.leader_name);
        // VIP suffix: level 3 gives " V3" on the user row and a color-tagged V3 on other rows.
        if (info.leader_vip > 0)
        {
            if (isUser == true)
                tmpLeaderName += " V" + info.leader_vip;
            else
                tmpLeaderName += " [ff7711]V" + info.leader_vip;
        }

        // For level ranking the columns carry different data: the leader column shows the level,
        // the level column shows guild experience and the score column shows guild money.
        // Otherwise they show leader name with VIP, level and war score.
        if (type == ProtoCmd.RankGuildType.RankGuild_Level)
        {
            m_labelLeaderName.text += info.level.ToString();
            m_labelLv.text += info.guild_exp.ToString();
            m_labelScore.text += info.guild_money.ToString();
        }
        else
        {
            m_labelLeaderName.text += tmpLeaderName;
            m_labelLv.text += info.level.ToString();
            m_labelScore.text += info.war_score.ToString();
        }
        // The background marks only the user row.
        m_spritebg.gameObject.SetActive(isUser);

        return tmpName;
    }

    public void SetEmptyData()
    {
        m_labelName.text = string.Empty;
        m_labelLeaderName.text = string.Empty;
        m_labelLv.text = string.Empty;
        m_labelRank.text = string.Empty;
        m_labelScore.text = string.Empty;
        m_spritebg.gameObject.SetActive(false);
    }
	private void SetVIP(ProtoCmd.GuildLevelRankData data)
	{
		// Without an assigned VIP label nothing happens; otherwise the label is always hidden.
		if (m_labelVip == null)
			return;
		m_labelVip.gameObject.SetActive(false);
	}
}
