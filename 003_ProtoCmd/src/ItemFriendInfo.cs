/*
 * Fills one friend-list row from a FriendData record and hooks its optional buttons to open a
 * positioned popup menu, request the player's info, or open the add-friend window. InitItem stores
 * the record that the click handlers read later, so it must run before any click. Start hooks only
 * the buttons whose references are set.
 */
using UnityEngine;
using ProtoCmd;

public class ItemFriendInfo : ItemBaseFriend
{
    public GameObject m_goButtonShowPopUp;


    /// <summary>
    /// Set by InitItem and read by the click handlers for playerid. It stays null until InitItem
    /// has run.
    /// </summary>
    FriendData m_friendData;
    public UISprite m_spriteHeadIcon;
    public UILabel m_labelName;
    public UILabel m_labelDescription;
    public UILabel m_labelFight;
    public UILabel m_labelLevel;
    public GameObject m_goButton;
    public GameObject m_goButton2;
    public GameObject m_goButton3;
    public UILabel m_labelVip;

   

    /// <summary>
    /// Each listener is added only when its field is assigned, so a row prefab can leave out any of
    /// these three buttons. m_goButton is not hooked here.
    /// </summary>
    void Start()
    {
        if (m_goButtonShowPopUp != null)
        {
            UIEventListener.Get(m_goButtonShowPopUp).onClick += OnClickShowPopMenu;
        }
        if (m_goButton2 != null)
        {
            UIEventListener.Get(m_goButton2).onClick += OnClickShowInfo;
        }
        if (m_goButton3 != null)
        {
            UIEventListener.Get(m_goButton3).onClick += OnClickAddFriend;
        }
        
    }

    public void InitItem(FriendData data)
    {
        m_friendData = data;
        m_labelName.text = data.playername;
        m_labelLevel.text = "Lv." + data.level;
        m_labelFight.text = "" + data.fight;
        // Picks a head sprite from the numeric role. A role matching none of the four cases keeps
        // whatever sprite name was already set.
        switch (data.role)
        {
            case (uint)RoleClass.ROLE_NONE:
                {
                    m_spriteHeadIcon.spriteName = "icon_head3_blue";
                }
                break;
            case (uint)RoleClass.ROLE_FIGHTER:
                {
                    m_spriteHeadIcon.spriteName = "icon_head1_blue";
                }
                break;
            case (uint)RoleClass.ROLE_MASTER:
                {
                    m_spriteHeadIcon.spriteName = "icon_head2_blue";
                }
                break;
            case (uint)RoleClass.ROLE_ARCHER:
                {
                    m_spriteHeadIcon.spriteName = "icon_head2_blue";
                }
                break;
        }
        m_spriteHeadIcon.MakePixelPerfect();
        // The bracketed hex and the [-] are NGUI color markup. With vip 3 the label shows "VIP 3"
        // tinted, and the previous color is restored after it.
        m_labelVip.text = "[ffba00]VIP " + data.vip + "[-]";
    }

    void OnClickShowPopMenu(GameObject go)
    {
        HighlightThisItem();
        GameObject popmenu = PopMenuFriendInfo.ShowPopMenu(m_friendData);
        // Reparents the menu to the row's great-grandparent, copies the row's world position, then
        // shifts it 250 local units on x and -20 on z.
        popmenu.transform.parent = this.transform.parent.parent.parent;
        popmenu.transform.position = this.transform.position;
        popmenu.transform.localPosition += new Vector3(250, 0, -20);
        // Clamps world y to 0.4 so a menu opened from a high row is pushed down. For example, y
        // 0.55 becomes 0.4 while x and z are kept.
        if (popmenu.transform.position.y > 0.4f)
        {
            popmenu.transform.position = new Vector3(popmenu.transform.position.x, 0.4f, popmenu.transform.position.z);
        }
        popmenu.transform.localScale = Vector3.one;
    }
    void OnClickShowInfo(GameObject go)
    {
        // Reuses the popup path for highlighting and positioning, then hides the singleton menu
        // right away. The net effect is a highlighted row plus an info request by playerid.
        OnClickShowPopMenu(go);
        PopMenuFriendInfo.Instance.Hide();
        FriendUIData.GetSingleton().OnRequestViewPlayerInfoByID(m_friendData.playerid);
    }

    void OnClickAddFriend(GameObject go)
    {
        UIManager.GetInstance().ShowWndUIAndCacheCurUI(EnWndID.eFrend_AddFriend);
    }

}
