/*
 * List row for a recommended player. InitItem fills the labels and picks a head sprite by role,
 * and it must run before any click, because both click handlers read the stored data. The button
 * sends an invite by id through the FriendUIData singleton. A click on the row highlights it and
 * opens the friend menu in stranger mode.
 */
using UnityEngine;
public class ItemAddFriend : ItemBaseFriend
{
    public UISprite m_spriteHeadIcon;

    public UILabel m_labelName;
    public UILabel m_labelLevel;
    public UILabel m_labelFight;

    public UILabel m_labelDescription;

    public UILabel m_labelButton;
    public UISprite m_spriteButton;

    public GameObject m_goButton;

    private ProtoCmd.PlayerBaseData m_playerData;

    /// <summary>
    /// A role outside the four cases leaves the sprite name unchanged.
    /// </summary>
    public void InitItem(ProtoCmd.PlayerBaseData data)
    {
        m_playerData = data;
        m_labelName.text =  data.name;
        // The level is prefixed with "Lv."; the description is always cleared.
        m_labelLevel.text = "Lv." + data.level;
        m_labelFight.text = data.fight.ToString();

        m_labelDescription.text = string.Empty;

        //role 枚举从 1 开始的
        switch ((RoleClass)data.role)
        {
            case RoleClass.ROLE_ASSASSIN:
                {
                    m_spriteHeadIcon.spriteName = "icon_head3_yellow";
                    break;
                }
            case RoleClass.ROLE_ARCHER:
                {
                    m_spriteHeadIcon.spriteName = "icon_head1_yellow";
                    break;
                }
            case RoleClass.ROLE_FIGHTER:
            case RoleClass.ROLE_MASTER:
                {
                    m_spriteHeadIcon.spriteName = "icon_head2_yellow";
                    break;
                }
        }

        // Resizes the sprite to its new image's native size after the name change.
        m_spriteHeadIcon.MakePixelPerfect();
    }

    private void Start()
    {
        UIEventListener.Get(m_goButton).onClick += OnClickAddFriend;
        UIEventListener.Get(this.gameObject).onClick += OnClickShowPopMenu;
    }

    /// <summary>
    /// The menu gets a FriendData that holds only the id and the name. It is parented three levels
    /// up, then shifted 250 right and -100 in z in local space, and its world y is capped at 0.4.
    /// </summary>
    private void OnClickShowPopMenu(GameObject go)
    {
        HighlightThisItem();

        ProtoCmd.FriendData friendData = new ProtoCmd.FriendData();
        friendData.playerid = m_playerData.playerid;
        friendData.playername = m_playerData.name;
        GameObject goMenu = PopMenuFriendInfo.ShowPopMenu(friendData);
        goMenu.transform.parent = this.transform.parent.parent.parent;
        goMenu.transform.position = this.transform.position;
        goMenu.transform.localPosition += new Vector3(250, 0, -100);
        if (goMenu.transform.position.y > 0.4f)
            goMenu.transform.position = new Vector3(goMenu.transform.position.x, 0.4f, goMenu.transform.position.z);
        goMenu.transform.localScale = Vector3.one;

        goMenu.GetComponent<PopMenuFriendInfo>().SetUIForStranger();
    }


    /// <summary>
    /// The friend cap check and the tip happen inside OnRequestAddFriendByID.
    /// </summary>
    public void OnClickAddFriend(GameObject go)
    {
        FriendUIData.GetSingleton().OnRequestAddFriendByID(m_playerData.playerid);
    }
}
