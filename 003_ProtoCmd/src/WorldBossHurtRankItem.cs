/*
 * One row of the world-boss damage ranking, filled from a WorldBossRank record. InitData is called
 * with isUser true for the player's pinned row. It formats the labels, names the object by rank,
 * and stripes the background. Clicking the row plays a sound and opens the operation tips for that
 * character id.
 */
using UnityEngine;

public class WorldBossHurtRankItem : MonoBehaviour
{
    public UILabel m_labelRank;
    public UILabel m_labelName;
    public UILabel m_labelProfession;
    public UILabel m_labelLevel;
    public UILabel m_labelFight;
    public UILabel m_labelHurtValue;
    public UILabel m_labelVip;

    public UISprite m_spriteRank;
    public GameObject m_goRank;
    public UISprite m_spriteBg;

    /// <summary>
    /// Character id of the row, stored by InitData and passed to the operation tips on click.
    /// </summary>
    private uint uid;

    private void Start()
    {
        UIEventListener.Get(gameObject).onClick = onItemClick;
    }

    public string InitData(ProtoCmd.WorldBossRank data, bool isUser)
    {
        uid = data.charid;

        SetVIP(data);

        // Other players ranked 3 or better get the rank sprite instead of a number, and each label
        // starts with an NGUI colour tag. The values appended below then appear in that colour.
        if (!isUser && data.rank <= 3)
        {
            m_goRank.SetActive(true);
            m_labelRank.text = string.Empty;
            m_spriteRank.spriteName = CommonTool.GetRankSpriteName((int)data.rank);
            m_spriteRank.MakePixelPerfect();
            m_labelName.text = "[85f5ff]";
            m_labelProfession.text = "[85f5ff]";
            m_labelLevel.text = "[85f5ff]";
            m_labelFight.text = "[85f5ff]";
            m_labelHurtValue.text = "[85f5ff]";
        }
        else
        {
            m_goRank.SetActive(false);
            m_labelRank.text = data.rank.ToString();
            m_labelName.text = string.Empty;
            m_labelProfession.text = string.Empty;
            m_labelLevel.text = string.Empty;
            m_labelFight.text = string.Empty;
            m_labelHurtValue.text = string.Empty;
        }

        m_labelName.text += CommonTool.Utf8BytesToString(data.name);
        m_labelProfession.text += CommonTool.GetProfessionName((RoleClass)data.role);
        m_labelLevel.text += data.level.ToString();
        m_labelFight.text += data.fight.ToString();
        m_labelHurtValue.text += data.hurt.ToString();

        // Zero-pads the object name to three digits, e.g. rank 7 gives "007" and rank 42 gives
        // "042", so names sort the same as ranks up to 999.
        if (data.rank < 10)
        {
            gameObject.name = "00" + data.rank;
        }
        else if (data.rank < 100)
        {
            gameObject.name = "0" + data.rank;
        }
        else
        {
            gameObject.name = data.rank.ToString();
        }

        // Even ranks show the background sprite and odd ranks hide it, giving alternating stripes.
        if (data.rank % 2 == 0)
        {
            m_spriteBg.enabled = true;
        }
        else
        {
            m_spriteBg.enabled = false;
        }

        // A rank of 0 on the player's own row is replaced by localised text instead of "0".
        if (isUser && data.rank == 0)
        {
            m_labelRank.text = LanguageMgr.Instance.GetText("SACRIFICE_RANK_INFOR");
        }

        // Returns the name label's full text, including any colour tag.
        return m_labelName.text;
    }

    void SetVIP(ProtoCmd.WorldBossRank data)
    {
        if (m_labelVip == null)
        {
            return;
        }

        // The VIP label is hidden for VIP 0, but its text is still set.
        m_labelVip.gameObject.SetActive(data.vip != 0);
        m_labelVip.text = "VIP" + data.vip;

    }

    void onItemClick(GameObject go)
    {
        AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");
        UIUserOperaTips.CreateOperate(uid, m_labelName.gameObject);
    }
}
