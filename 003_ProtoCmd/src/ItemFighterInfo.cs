using UnityEngine;

/// <summary>
/// A rival card of the arena window (ArenaPanel): the rival's name, level, fight value, rank and class, and
/// the challenge button. A challenge names the rival to the server and shows the rival's portrait in the
/// arena window.
/// </summary>
public class ItemFighterInfo : MonoBehaviour
{
    public UILabel m_labelName;
    public UILabel m_labelLevel;
    public UILabel m_labelFight;
    public UILabel m_labelRank;
    public UISprite m_spriteRole;
    public UIImageButton m_btnChallenge;
    // Shown while the challenge cooldown runs.
    public GameObject m_goCD;

    private uint m_charId;
    private uint m_role;
    private string m_name = string.Empty;

    void Start()
    {
        UIEventListener.Get(m_btnChallenge.gameObject).onClick = OnClickChallenge;
    }

    public void Init(string name, int level, int fight, uint charId, uint role, uint rank)
    {
        m_name = name;
        m_charId = charId;
        m_role = role;
        m_labelName.text = name;
        m_labelLevel.text = level.ToString();
        m_labelFight.text = fight.ToString();
        m_labelRank.text = rank.ToString();
        // The class portraits the arena window uses for the player.
        switch ((RoleClass)role)
        {
            case RoleClass.ROLE_FIGHTER:
                m_spriteRole.spriteName = "touxiang_fighter_jian";
                break;
            case RoleClass.ROLE_ASSASSIN:
                m_spriteRole.spriteName = "touxiang_assassin_jian";
                break;
            case RoleClass.ROLE_MASTER:
                m_spriteRole.spriteName = "touxiang_master_jian";
                break;
        }
    }

    /// <summary>
    /// Whether the card holds a rival.
    /// </summary>
    public bool IfRivalExist()
    {
        return m_charId != 0;
    }

    /// <summary>
    /// The challenge button is usable while challenges remain.
    /// </summary>
    public void SetButtonState(bool bEnable)
    {
        m_btnChallenge.isEnabled = bEnable;
    }

    public void SetCDState(bool bActive)
    {
        m_goCD.SetActive(bActive);
    }

    private void OnClickChallenge(GameObject go)
    {
        ArenaNetWork.GetInstance().RequestInitChallenge(m_charId, m_name);
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eArena_Main, EnWndMsgID.WND_MSG_ARENA_READY_TO_FIGHT, (int)m_role);
    }
}
