/*
 * Fills one row of a battle score ranking list from a ProtoCmd.BattleScoreRankData record, and
 * opens a player operation popup when the row is clicked. InitData first stores the player id and
 * resets every label, either to a colour tag prefix (other players ranked 1 to 3) or to empty. It
 * then appends the name, profession, level and fight values. It renames the GameObject to a
 * zero-padded rank and turns the background on for even ranks. The click handler uses the id saved
 * by InitData, so InitData must run before a click means anything.
 */
using UnityEngine;

public class BattleRankItem : MonoBehaviour
{
    public UILabel m_labelRank;
    public UILabel m_labelName;
    public UILabel m_labelProfession;
    public UILabel m_labelLevel;
    public UILabel m_labelFight;
    public UILabel m_labelIntegral;
    public UISprite m_spriteRank;
    public GameObject m_goRank;
    public UISprite m_spriteBg;
    public UILabel m_labelVIP;

    /// <summary>
    /// Player id taken from the last InitData call and handed to UIUserOperaTips on click.
    /// </summary>
    private uint uid;

    // Use this for initialization
    void Start()
    {
        // Assigned with '=', so this replaces any click handler already on the object.
        UIEventListener.Get(gameObject).onClick = onItemClick;
    }

    /// <summary>
    /// Returns the final name label text, including any colour prefix and VIP suffix; isUser marks
    /// the viewer's own row, which never gets the medal sprite.
    /// </summary>
    public string InitData(ProtoCmd.BattleScoreRankData data, int rank, bool isUser)
    {
        uid = data.pid;

        SetVIP(data);

        // rank <= 3 also holds for 0 and negatives, so a non-user row with rank 0 lands here; the
        // localized unranked text below is reached only for the user's own row.
        if (!isUser && rank <= 3 )
        {
            m_goRank.SetActive(true);
            m_labelRank.text = string.Empty;
            m_spriteRank.spriteName = CommonTool.GetRankSpriteName(rank);
            m_spriteRank.MakePixelPerfect();
            // The values are appended later with +=, so every label must be reset in both branches
            // first, or text from an earlier InitData call would pile up.
            m_labelName.text = "[85f5ff]";
            m_labelProfession.text = "[85f5ff]";
            m_labelLevel.text = "[85f5ff]";
            m_labelFight.text = "[85f5ff]";
            m_labelIntegral.text = "[85f5ff]";
        }
        else
        {
            m_labelName.text = string.Empty;
            m_labelProfession.text = string.Empty;
            m_labelLevel.text = string.Empty;
            m_labelFight.text = string.Empty;
            m_labelIntegral.text = string.Empty;
            m_goRank.SetActive(false);
            if (rank == 0)
            {
                m_labelRank.text = "[488eff]" + LanguageMgr.Instance.GetText("SACRIFICE_RANK_INFOR");
            }
            else
            {
                m_labelRank.text = rank.ToString();
            }
            
        }

        // Name bytes are decoded as UTF-8; a positive VIP level adds a coloured suffix, e.g. vip 3
        // gives "Name [ff7711]V3".
        string str = CommonTool.Utf8BytesToString(data.name);
        if (data.vip>0 )
        {
            str += " [ff7711]V" + data.vip;
        }

        m_labelName.text += str;
        
        m_labelProfession.text += CommonTool.GetProfessionName((RoleClass)data.role);
        m_labelLevel.text += data.level.ToString();
        m_labelFight.text += data.fight.ToString();
        // Example: rank 7 gives "007", 42 gives "042", 123 gives "123"; up to 999, the names
        // compare as strings in rank order.
        if (rank<10 )
        {
            gameObject.name = "00" + rank;
        }
        else if (rank<100 )
        {
            gameObject.name = "0" + rank;
        }
        else
        {
            gameObject.name = "" + rank;
        }
        // Even ranks (including 0) show the background sprite, and odd ranks hide it.
        if (rank % 2 == 0)
        {
            m_spriteBg.enabled = true;
        }
        else
        {
            m_spriteBg.enabled = false;
        }
        return m_labelName.text;
    }

    /// <summary>
    /// Hides the separate VIP label when one is assigned; the VIP level is shown in the name text
    /// instead.
    /// </summary>
    void SetVIP(ProtoCmd.BattleScoreRankData data)
    {
        if (m_labelVIP == null)
        {
            return;
        }
        m_labelVIP.gameObject.SetActive(false);
    }

    void onItemClick(GameObject go)
    {
        AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");
        UIUserOperaTips.CreateOperate(uid, m_labelName.gameObject);
    }
}
