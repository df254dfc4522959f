/*
 * Fills one row of the legion member list from a MemberData record. Clicking the row sends that
 * member's id to the legion detail window as an apply-option message.
 */
using UnityEngine;

public class UILegionMemberItem : MonoBehaviour {

    public UISprite m_spriteIcon;
    public UILabel m_labelName;
    public UILabel m_labelPosition;
    public UILabel m_labelLevel;
    public UILabel m_labelFight;
    public UILabel m_labelLastLogin;
    public UILabel m_labelProfession;
    public UISprite m_spritebg;
    public uint m_iId;

    public void OnInitData(ProtoCmd.MemberData member, int index) {
        UIEventListener.Get(gameObject).onClick = onItemClick;
        m_iId = member.id;
        m_spriteIcon.MakePixelPerfect();
        m_labelName.text = CommonTool.Utf8BytesToString(member.name);
        m_labelProfession.text = CommonTool.GetProfessionName((RoleClass)member.role);
        m_labelPosition.text = CommonTool.GetLegoinPositionName(((ProtoCmd.GuildPostionType)member.position));
        m_labelLevel.text = member.level.ToString();
        m_labelFight.text = member.fight.ToString();
        // A zero online flag shows the last offline time; any other value shows the text under
        // GENERAL_0135.
        if (member.online == 0) {
            m_labelLastLogin.text = TimeSynchMgr.GetInstance().GetLastTimeString2((int)member.last_offline_time);
        } else {
            m_labelLastLogin.text = LanguageMgr.Instance.GetText("GENERAL_0135");
        }
        // Even rows show the background sprite and odd rows hide it, so rows alternate starting
        // with row 0.
        if (index % 2 == 0) {
            m_spritebg.gameObject.SetActive(true);
        } else {
            m_spritebg.gameObject.SetActive(false);
        }
        // Pads the name to three digits so names compare in row order as text, e.g. 7 gives "007"
        // and 42 gives "042". Indexes of 1000 or more get four digits.
        if (index < 10) {
            this.gameObject.name = "00" + index;
        } else if (index < 100) {
            this.gameObject.name = "0" + index;
        } else {
            this.gameObject.name = index.ToString();
        }
    }

    void onItemClick(GameObject go) {
        // The payload is the id saved by OnInitData.
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eLegionDetail, EnWndMsgID.MSG_LEGION_APPLY_OPTION, m_iId);
    }

}
