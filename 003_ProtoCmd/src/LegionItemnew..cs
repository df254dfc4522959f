/*
 * Fills one row of the legion application list from a GuildQueryData record and turns its two
 * buttons into apply and cancel-apply requests on LegionMgr. LegionMsgUInew creates the row, calls
 * InitLegionItem and setBg, and places it in its grid.
 */
using UnityEngine;

public class LegionItemnew : MonoBehaviour
{
    public UILabel labelLegionName;
    public UILabel labelLegionMemberNum;
    public UILabel labelLeaderName;
    public UILabel labelCreateTime;

    public UILabel m_labelRank;
    public UILabel m_labelLevel;
    public UILabel m_labelNo;

    public GameObject m_goApplyButton;
    public GameObject m_goNoButton;
    public UISprite m_spritebg;

    uint LegionId;
    LegionMsgUInew m_goLegionMsgUInew;

    void Start()
    {
        UIEventListener.Get(m_goApplyButton).onClick += this.OnClickButtonApply;
        UIEventListener.Get(m_goNoButton).onClick += this.OnClickButtonNotApply;
    }

    public void InitLegionItem(ProtoCmd.GuildQueryData Legion)
    {
        LegionId = Legion.id;

        labelLegionName.text = CommonTool.Utf8BytesToString(Legion.name);
        labelLegionMemberNum.text = string.Format("{0}/{1}", Legion.member_num, Legion.member_limit);
        labelLeaderName.text = CommonTool.Utf8BytesToString(Legion.leader_name);
        m_labelLevel.text = string.Format("{0}", Legion.level);
        m_labelRank.text = string.Format("{0}", Legion.ranking);
        m_labelNo.text = Legion.id.ToString();

        // Names the object from the ranking, zero-padded to three digits: 7 becomes "007", 42
        // becomes "042" and 150 stays "150". In the normal list, LegionMsgUInew renames the object
        // by index right after this call.
        if (Legion.ranking < 10)
            name = "00" + Legion.ranking;
        else if (Legion.ranking < 100)
            name = "0" + Legion.ranking;
        else
            name = Legion.ranking.ToString();

        // is_apply shows exactly one of the two buttons: cancel when the player has already
        // applied, apply otherwise.
        if (Legion.is_apply)
        {
            m_goApplyButton.SetActive(false);
            m_goNoButton.SetActive(true);
        }
        else
        {
            m_goApplyButton.SetActive(true);
            m_goNoButton.SetActive(false);
        }
    }

    public void setBg(int index)
    {
        // Even indexes hide the background sprite and odd ones show it, so rows alternate: index 0
        // plain, index 1 with background.
        if (index % 2 == 0)
            m_spritebg.gameObject.SetActive(false);
        else
            m_spritebg.gameObject.SetActive(true);
    }

    void OnClickButtonApply(GameObject go)
    {
        // The application is sent by the decoded name shown on the label, while cancelling uses
        // the stored id.
        LegionMgr.Instance.SendMessageApplyLegion(labelLegionName.text);
    }

    void OnClickButtonNotApply(GameObject go)
    {
        LegionMgr.Instance.SendMessageNotApply(LegionId);
    }
}
