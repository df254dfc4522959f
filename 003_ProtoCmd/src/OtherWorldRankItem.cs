/*
 * Fills one row of a ranking list from a score record and its 1-based rank, and returns the
 * record's decoded name so the caller can match it against its own legion. For the top three
 * ranks, a rank sprite is shown and every label starts with a markup prefix. For other ranks, the
 * sprite is hidden and the number is shown instead. The GameObject is then named with the
 * zero-padded rank, and the background is toggled by rank parity.
 */
using ProtoCmd;
using UnityEngine;
public class OtherWorldRankItem : MonoBehaviour
{
    public UILabel m_labelRank;
    public UILabel m_labelLegionName;
    public UILabel m_labelLeader;
    public UILabel m_labelLevel;
    public UILabel m_labelIntegral;
    public UISprite m_spriteBg;
    public UISprite m_spriteRank;
    public GameObject m_goRank;

    public OtherWorldRankItem()
    {
    }

    /// <summary>
    /// The labels are built by appending after the branch, so each branch must first set every
    /// label's starting text; otherwise text from a reused row would stay in front.
    /// </summary>
    public string initData(OtherWorldScoreRankData info, int rank)
    {
        if (rank <= 3)
        {
            this.m_goRank.SetActive(true);
            this.m_labelRank.text = "[85f5ff]";
            this.m_labelLegionName.text = "[85f5ff]";
            this.m_labelLeader.text = "[85f5ff]";
            this.m_labelLevel.text = "[85f5ff]";
            this.m_labelIntegral.text = "[85f5ff]";
            this.m_spriteRank.spriteName = CommonTool.GetRankSpriteName(rank);
            this.m_spriteRank.MakePixelPerfect();
        }
        else
        {
            this.m_labelRank.text = string.Empty;
            this.m_labelLegionName.text = string.Empty;
            this.m_labelLeader.text = string.Empty;
            this.m_labelLevel.text = string.Empty;
            this.m_labelIntegral.text = string.Empty;
            this.m_goRank.SetActive(false);
            this.m_labelRank.text = rank.ToString();
        }
        this.m_labelLegionName.text += CommonTool.Utf8BytesToString(info.name);
        this.m_labelLeader.text += CommonTool.Utf8BytesToString(info.leader_name);
        this.m_labelLevel.text += info.level.ToString();
        this.m_labelIntegral.text += info.score.ToString();
        // Zero-padding to three digits keeps names in rank order, e.g. rank 7 becomes "007" and
        // rank 42 becomes "042"; rank 1000 and above get four digits.
        if (rank < 10)
        {
            base.gameObject.name = "00" + rank;
        }
        else if (rank < 100)
        {
            base.gameObject.name = "0" + rank;
        }
        else
        {
            base.gameObject.name = rank.ToString();
        }
        // Even ranks show the background sprite and odd ranks hide it, which gives striped rows.
        if (rank % 2 == 0)
        {
            this.m_spriteBg.enabled = true;
        }
        else
        {
            this.m_spriteBg.enabled = false;
        }
        // The decoded name is returned again rather than the label text, since the label may start
        // with the prefix.
        return CommonTool.Utf8BytesToString(info.name);
    }

    private void Start()
    {
    }

    private void Update()
    {
    }
}
