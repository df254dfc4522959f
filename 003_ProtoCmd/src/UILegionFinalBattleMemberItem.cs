/*
 * Fills one member row of the final-battle grid: the name decoded from UTF-8 bytes, the score, and
 * the ready and online flags. For both flags only the value 1 counts as yes; anything else shows
 * the negative text.
 */
using UnityEngine;


public class UILegionFinalBattleMemberItem:MonoBehaviour
{
    public UILabel m_labelPName = null;
    public UILabel m_labelScore = null;
    public UILabel m_labelState = null;
    public UILabel m_labelIsOnline = null;

    public void InitData(ProtoCmd.GuildWarPlayerMember info)
    {
        m_labelPName.text = CommonTool.Utf8BytesToString(info.name);
        m_labelScore.text = info.score.ToString();
        m_labelState.text = (info.ready == 1) ? LanguageMgr.Instance.GetText("LEGION_FINALBATTLE_READY") : LanguageMgr.Instance.GetText("LEGION_FINALBATTLE_NO_READY");
        m_labelIsOnline.text = (info.online == 1) ? LanguageMgr.Instance.GetText("TEXT_ONLINE") : LanguageMgr.Instance.GetText("TEXT_OFFLINE");
    }
}
