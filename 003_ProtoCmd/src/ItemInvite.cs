/*
 * Row for a pending friend invitation built from PlayerBaseData. InitItem fills the name, level,
 * fight text and a yellow head icon. Clicking the row opens the friend popup menu, and the delete
 * button cancels the invitation by player id. InitItem and OnClickDelete are virtual, so
 * subclasses can change how the row is filled and what delete does.
 */
using UnityEngine;
using ProtoCmd;

public class ItemInvite : ItemBaseFriend
{
    public GameObject m_goButtonShowPopUp;

    public UISprite m_spriteHeadIcon;
    public UILabel m_labelName;
    public UILabel m_labelLevel;
    public UILabel m_labelDescription;
    public GameObject m_goButton1;

    /// <summary>
    /// Protected so that subclasses overriding InitItem or OnClickDelete can read it. It is null
    /// until InitItem runs.
    /// </summary>
    protected PlayerBaseData m_friendData;

    void Start()
    {
        // Neither reference is null-checked, so m_goButton1 must be assigned.
        UIEventListener.Get(m_goButton1).onClick += OnClickDelete;
        UIEventListener.Get(this.gameObject).onClick += OnClickShowPopMenu;
    }

    public virtual void InitItem(PlayerBaseData data)
    {
        m_friendData = data;
        m_labelName.text = data.name;
        m_labelLevel.text = "Lv." + data.level;
        m_labelDescription.text = LanguageMgr.Instance.GetText("FRIEND_FIGHT") + data.fight;


        switch (data.role)
        {
            case (uint)RoleClass.ROLE_NONE:
                {
                    m_spriteHeadIcon.spriteName = "icon_head3_yellow";
                }
                break;
            case (uint)RoleClass.ROLE_FIGHTER:
                {
                    m_spriteHeadIcon.spriteName = "icon_head1_yellow";
                }
                break;
            case (uint)RoleClass.ROLE_MASTER:
                {
                    m_spriteHeadIcon.spriteName = "icon_head2_yellow";
                }
                break;
            case (uint)RoleClass.ROLE_ARCHER:
                {
                    m_spriteHeadIcon.spriteName = "icon_head2_yellow";
                }
                break;
        }
        m_spriteHeadIcon.MakePixelPerfect();
    }

    void OnClickShowPopMenu(GameObject go)
    {
        HighlightThisItem();
        // The popup takes a FriendData, so only the id and name are copied into a fresh one.
        // Level, fight and role keep their defaults.
        FriendData tempData = new FriendData();
        tempData.playerid = m_friendData.playerid;
        tempData.playername = m_friendData.name;
        GameObject popmenu = PopMenuFriendInfo.ShowPopMenu(tempData);
        popmenu.transform.parent = this.transform.parent.parent.parent;
        popmenu.transform.position = this.transform.position;
        // Applies only a -100 shift on z with no sideways offset, then the same 0.4 world-y clamp
        // used by the friend row.
        popmenu.transform.localPosition += new Vector3(0, 0, -100);
        if (popmenu.transform.position.y > 0.4f)
        {
            popmenu.transform.position = new Vector3(popmenu.transform.position.x, 0.4f, popmenu.transform.position.z);
        }
        popmenu.transform.localScale = Vector3.one;
		// Sets the menu up for eFriendBlack requests after it has been positioned.
		popmenu.GetComponent<PopMenuFriendInfo> ().SetUIForRequest (EnWndID.eFriendBlack);
    }

    public virtual void OnClickDelete(GameObject go)
    {
        FriendUIData.GetSingleton().OnRequestCancelInvitingFriend(m_friendData.playerid);
    }

    
}
