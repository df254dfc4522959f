/*
 * List row for an incoming friend application, built on the inherited invite row. The first button
 * refuses and the second agrees, both through ReplyAddFriendClient with the stored player id. A
 * row click highlights it and opens the friend menu in request mode for the application window.
 */
using UnityEngine;

public class ItemAgree : ItemInvite{

    public GameObject m_goButton2;

    private void Start()
    {
        UIEventListener.Get(m_goButton1).onClick += OnClickDelete;
        UIEventListener.Get(m_goButton2).onClick += OnClickAgree;
        UIEventListener.Get(this.gameObject).onClick += OnClickShowPopMenu;
    }

    /// <summary>
    /// The base fills the row first, and then the head sprite is overwritten by role. A role
    /// outside the four cases keeps whatever the base set.
    /// </summary>
    public override void InitItem(ProtoCmd.PlayerBaseData data)
    {
        base.InitItem(data);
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
    }

    private void OnClickShowPopMenu(GameObject go)
    {
		Debug.LogError("OnClickShowPopMenu");

        HighlightThisItem();

        // Only the id and the name are copied into the menu's data. The placement matches the
        // recommended-player row.
        ProtoCmd.FriendData friendData = new ProtoCmd.FriendData();
        friendData.playerid = m_friendData.playerid;
        friendData.playername = m_friendData.name;

        GameObject goMenu = PopMenuFriendInfo.ShowPopMenu(friendData);
        goMenu.transform.parent = this.transform.parent.parent.parent;
        goMenu.transform.position = this.transform.position;
        goMenu.transform.localPosition += new Vector3(250, 0, -100);
        if (goMenu.transform.position.y > 0.4f)
            goMenu.transform.position = new Vector3(goMenu.transform.position.x, 0.4f, goMenu.transform.position.z);
        goMenu.transform.localScale = Vector3.one;
        goMenu.GetComponent<PopMenuFriendInfo>().SetUIForRequest(EnWndID.eFriend_Apply);
    }

    /// <summary>
    /// A refusal passes isAgree false, so it is sent even at the friend cap.
    /// </summary>
    public override void OnClickDelete(GameObject go)
    {
        FriendUIData.GetSingleton().ReplyAddFriendClient(m_friendData.playerid, false);
    }

    /// <summary>
    /// An agreement is blocked locally with tip 19008 once the friend list is full.
    /// </summary>
    public void OnClickAgree(GameObject go)
    {
        FriendUIData.GetSingleton().ReplyAddFriendClient(m_friendData.playerid, true);
    }
}
