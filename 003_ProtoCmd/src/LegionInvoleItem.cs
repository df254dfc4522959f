/*
 * Fills one list row from a FriendData entry and, when its button is clicked, passes that row's
 * player id to LegionMgr.SendInvolve. InitInvolveItem has to run before any click, because the
 * click handler only reads the id stored there.
 */
using UnityEngine;
using ProtoCmd;

public class LegionInvoleItem : MonoBehaviour
{
    public UISprite m_spriteHeadIcon = null;
    public UILabel m_labelNameLv = null;
    public UILabel m_labelFight = null;
    public UILabel m_labelClose = null;
    public GameObject m_goButtonInvolve = null;

    /// <summary>
    /// Set only by InitInvolveItem, so it stays 0 until the row has been initialised.
    /// </summary>
    private uint PlayerId = 0;

	// Use this for initialization
	void Start () 
    {
        // Uses += so any handlers already attached to this listener stay attached.
        UIEventListener.Get(m_goButtonInvolve).onClick += OnClickInvolve;
        m_goButtonInvolve.SetActive(true);
    }

    public void InitInvolveItem(FriendData FriendInfo)
    {
        // Only the three listed role classes set a sprite. Any other role keeps the prefab's
        // existing sprite name, and MakePixelPerfect still runs on it.
        switch (FriendInfo.role)
        {
            case (uint)RoleClass.ROLE_FIGHTER:
                m_spriteHeadIcon.spriteName = "touxiang_fighter";
                break;
            case (uint)RoleClass.ROLE_ASSASSIN:
                m_spriteHeadIcon.spriteName = "touxiang_assassin";
                break;
            case (uint)RoleClass.ROLE_MASTER:
                m_spriteHeadIcon.spriteName = "touxiang_master";
                break;
        }
        m_spriteHeadIcon.MakePixelPerfect();
        m_labelNameLv.text = FriendInfo.playername + "      Lv." + FriendInfo.level;
        m_labelFight.text = LanguageMgr.Instance.GetText("AUTO_289") + FriendInfo.fight;
        PlayerId = FriendInfo.playerid;
    }


    private void OnClickInvolve(GameObject go)
    {
        LegionMgr.Instance.SendInvolve(PlayerId);
    }


	// Update is called once per frame
	void Update () {
	
	}
}
