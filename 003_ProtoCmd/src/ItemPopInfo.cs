/*
 * Popup of actions on one player, identified by name and id. InitItemPopInfo builds a FriendData
 * from the name and id, then switches buttons on or off based on the blacklist, the friend list
 * and whether the local player has a legion. Start hooks the buttons and stacks the active ones
 * into columns. Most actions send a request through FriendUIData, LegionMgr or FlowerCharmDialog
 * and then destroy the popup. Starting a fight while in a team first asks for confirmation,
 * requests leaving the team, and retries the fight after a delay.
 */
using UnityEngine;
using ProtoCmd;

public class ItemPopInfo : MonoBehaviour
{
    public const string INVATE_TO_LEGION_DATA = "invate to legion";

    [SerializeField]
    GameObject m_goButtonShowEquipment;
    [SerializeField]
    GameObject m_goButtonPrivateChat;
    [SerializeField]
    GameObject m_goButtonAddFriend;
    [SerializeField]
    GameObject m_goButtonDelFriend;
    [SerializeField]
    GameObject m_goButtonAddBlackFriend;
    [SerializeField]
    GameObject m_goButtonDelBlackFriend;
    [SerializeField]
    GameObject m_goButtonClose;
    [SerializeField]
    GameObject m_btnFight;
    [SerializeField]
    GameObject m_btnInvateToLegion;
    [SerializeField]
    GameObject m_btnSendFlower;
    [SerializeField]
    GameObject m_btnThrowEgg;

    /// <summary>
    /// Name used by the blacklist and private-chat actions. The friend actions use
    /// m_friendData.playername instead, which holds the same string.
    /// </summary>
    string m_strName;
    uint m_uintID;
    FriendData m_friendData;


    /// <summary>
    /// The parameter named m_uintID hides the field of that name, so the id ends up only in
    /// m_friendData.playerid.
    /// </summary>
    public void InitItemPopInfo(string talkingPersonName, uint m_uintID)
    {

        m_strName = talkingPersonName;

        m_friendData = new FriendData();
        m_friendData.playerid = m_uintID;
        m_friendData.playername = talkingPersonName;
        // Buttons are only switched one way here. A blacklisted name shows remove-from-blacklist
        // and hides add-to-blacklist and private chat; otherwise the prefab's own states stay.
        if (FriendUIData.GetSingleton().CheckInBlackList(m_strName))
        {
            m_goButtonDelBlackFriend.SetActive(true);
            m_goButtonAddBlackFriend.SetActive(false);
            m_goButtonPrivateChat.SetActive(false);
        }
        // Matches friends by name, not by id. Any match shows delete-friend and hides add-friend.
        foreach (FriendData data in FriendUIData.GetSingleton().m_listFriendData)
        {
            if (data.playername == m_friendData.playername)
            {
                m_goButtonDelFriend.SetActive(true);
                m_goButtonAddFriend.SetActive(false);
            }
        }
        // Invite-to-legion is shown only when the local player has a legion.
        if (LegionMgr.Instance.HasLegion)
            m_btnInvateToLegion.SetActive(true);
        else
            m_btnInvateToLegion.SetActive(false);
    }

    /// <summary>
    /// Seven handlers are added with +=, while fight, legion invite, flower and egg are assigned
    /// with =, which replaces any earlier listener. The flower and egg buttons are optional and
    /// null-checked; the others must be set.
    /// </summary>
    void Start()
    {
        UIEventListener.Get(m_goButtonShowEquipment).onClick += CallBackShowEquipment;
        UIEventListener.Get(m_goButtonPrivateChat).onClick += CallBackPrivateChat;
        UIEventListener.Get(m_goButtonAddFriend).onClick += CallBackAddFriend;
        UIEventListener.Get(m_goButtonDelFriend).onClick += CallBackDeleteFriend;
        UIEventListener.Get(m_goButtonAddBlackFriend).onClick += CallBackAddBlack;
        UIEventListener.Get(m_goButtonDelBlackFriend).onClick += CallBackRemoveBlack;
        UIEventListener.Get(m_goButtonClose).onClick += CallBackClose;
        UIEventListener.Get(m_btnFight).onClick = onFightClick;
        UIEventListener.Get(m_btnInvateToLegion).onClick = onInvateLegionClick;
        if( m_btnSendFlower != null )
        {
            UIEventListener.Get( m_btnSendFlower ).onClick = CallbackSendFlower;
        }

        if( m_btnThrowEgg != null )
        {
            UIEventListener.Get( m_btnThrowEgg ).onClick = CallbackThrowEgg;
        }
        // Layout reads activeSelf, so InitItemPopInfo must run before Start for hidden buttons to
        // be skipped.
        repositionBtns();
    }

    /// <summary>
    /// Places active buttons top-down in columns of four. Each placed button moves y down by its
    /// own height. After every fourth button, y resets to 0 and x grows by that button's width. For
    /// example, six active 100x40 buttons sit at x 0, y 0, -40, -80, -120, then at x 100, y 0 and
    /// -40. The order follows btnlist, not the field order.
    /// </summary>
    private void repositionBtns()
    {
        GameObject[] btnlist = new GameObject[] { m_goButtonShowEquipment, m_goButtonAddFriend, m_goButtonDelFriend, m_goButtonAddBlackFriend, m_goButtonDelBlackFriend, m_goButtonPrivateChat, m_btnFight, m_btnInvateToLegion, m_btnSendFlower, m_btnThrowEgg };
        float ypos = 0;
        float xpos = 0;
        int placed = 0;
        foreach (GameObject btn in btnlist)
        {
            if (btn != null && btn.activeSelf)
            {
                // Bounds are measured relative to this popup's transform, so sizes are in the
                // popup's local units.
                Bounds bb = NGUIMath.CalculateRelativeWidgetBounds(gameObject.transform, btn.transform);
                btn.transform.localPosition = new Vector3(xpos, ypos, btn.transform.localPosition.z);
                ypos -= bb.size.y;
                placed++;
                if (placed % 4 == 0)
                {
                    xpos += bb.size.x;
                    ypos = 0;
                }
            }
        }
    }




    /// <summary>
    /// Sums the heights of active buttons as if they formed one column, without the four-per-column
    /// split. Only the flower and egg buttons are null-checked.
    /// </summary>
    public float GetTotalHeight()
    {
        float height = 0;
        if (m_goButtonShowEquipment.activeSelf)
        {
            height += getBtnHeight(m_goButtonShowEquipment);
        }
        if (m_goButtonPrivateChat.activeSelf)
        {
            height += getBtnHeight(m_goButtonPrivateChat);
        }
        if (m_goButtonAddFriend.activeSelf)
        {
            height += getBtnHeight(m_goButtonAddFriend);
        }
        if (m_goButtonDelFriend.activeSelf)
        {
            height += getBtnHeight(m_goButtonDelFriend);
        }
        if (m_goButtonAddBlackFriend.activeSelf)
        {
            height += getBtnHeight(m_goButtonAddBlackFriend);
        }
        if (m_goButtonDelBlackFriend.activeSelf)
        {
            height += getBtnHeight(m_goButtonDelBlackFriend);
        }
        if (m_btnFight.activeSelf)
        {
            height += getBtnHeight(m_btnFight);
        }
        if (m_btnInvateToLegion.activeSelf)
        {
            height += getBtnHeight(m_btnInvateToLegion);
        }
        if( m_btnSendFlower != null && m_btnSendFlower.activeSelf )
        {
            height += getBtnHeight( m_btnSendFlower );
        }
        if( m_btnThrowEgg != null && m_btnThrowEgg.activeSelf )
        {
            height += getBtnHeight( m_btnThrowEgg );
        }
        return height;
    }

    /// <summary>
    /// Returns the localScale.y of the first UISprite found on the button or its children. If there
    /// is none, reading its transform throws.
    /// </summary>
    private float getBtnHeight(GameObject obj)
    {
        UISprite sprite = obj.GetComponentInChildren<UISprite>();
        return sprite.transform.localScale.y;
    }

    void CallBackClose(GameObject go)
    {
        GameObject.Destroy(this.gameObject);
    }
    /// <summary>
    /// Confirmation callback. On Yes it requests that the main actor leave the current team and
    /// schedules a fight retry 0.6 seconds later. Any other answer does nothing.
    /// </summary>
    void ifGoNextStep(MessageBox.EnButtonClick enClick)
    {
        if (enClick == MessageBox.EnButtonClick.eYes)
        {
            TeamWorkNet.GetInstance().RequestLeaveTeamById(PlayerManager.Instance.m_uintMainActorId, TeamWorkNet.GetInstance().TeamType);
            // Invoke looks the method up by its string name, so renaming delayActiveGoNextStep
            // breaks the delayed call. The retry re-checks bIfInTeam, so if the team still shows
            // after 0.6 seconds, the prompt appears again.
            Invoke("delayActiveGoNextStep", 0.6f);
        }
    }
    void delayActiveGoNextStep()
    {       
        onFightClick(null);     
    }

    /// <summary>
    /// While in a team, the popup stays open behind a Yes/No box. Otherwise the fight request is
    /// sent with the id and name, and the popup is destroyed.
    /// </summary>
    void onFightClick(GameObject go)
    {
        if (TeamWorkNet.GetInstance().bIfInTeam)
        {
            Msgbox.Show(MessageBox.EnMsgBoxType.YesNo, true, LanguageMgr.Instance.GetText("TEXT_PROMPT"), LanguageMgr.Instance.GetText("AUTO_86"), ifGoNextStep);
        }
        else
        {
            LegionMgr.Instance.SendPriviceToFight(m_friendData.playerid, m_friendData.playername);
            GameObject.Destroy(this.gameObject);
        }
    }

    void onInvateLegionClick(GameObject go)
    {
        LegionMgr.Instance.SendInvateToLegion(m_friendData.playerid, m_friendData.playername);
        GameObject.Destroy(this.gameObject);
    }

    void CallBackShowEquipment(GameObject go)
    {
        // Gear info is requested by name, with 0 passed as the id.
        LegionMgr.Instance.SendMessageLegionMemberGearInfo(0, m_friendData.playername);
        GameObject.Destroy(this.gameObject);
    }

    void CallBackPrivateChat(GameObject go)
    {
        // The name reaches the chat window only if that window exists. The popup closes either
        // way.
        string text = m_strName;
        if( UIManager.GetInstance().hasWndUI( EnWndID.eChat_Main ) )
        {
            UIManager.GetInstance().SendMsgToWndUI( EnWndID.eChat_Main, EnWndMsgID.WND_MSG_CHAT_PRIVACY_NAME, text);
        }
        if( UIManager.GetInstance().hasWndUI( EnWndID.eChat_Main ) )
        {
            UIManager.GetInstance().SendMsgToWndUI( EnWndID.eChat_Main, EnWndMsgID.WND_MSG_CHAT_PRIVACY_NAME, text);
        }
        
        GameObject.Destroy(this.gameObject);
    }

    void CallBackAddBlack(GameObject go)
    {
        FriendUIData.GetSingleton().AddBlackList(m_strName);
        GameObject.Destroy(this.gameObject);
    }

    void CallBackRemoveBlack(GameObject go)
    {
        FriendUIData.GetSingleton().RemoveBlackList(m_strName);
        GameObject.Destroy(this.gameObject);
    }

    void CallBackAddFriend(GameObject go)
    {
        print("=============私聊加好友(名称)：" + m_friendData.playername);
        FriendUIData.GetSingleton().OnRequestAddFriendByName(m_friendData.playername);
        GameObject.Destroy(this.gameObject);
    }
    void CallBackDeleteFriend(GameObject go)
    {
        FriendUIData.GetSingleton().OnRequestDeleteFriendByName(m_friendData.playername);
        GameObject.Destroy(this.gameObject);
    }

    private void CallbackSendFlower( GameObject go )
    {
        // The uint id is cast to int for the dialog, so an id above int.MaxValue would wrap to a
        // negative value.
        FlowerCharmDialog.Show( FlowerCharmDialog.TYPE.SEND_FLOWER,m_friendData.playername,(int)m_friendData.playerid );
        GameObject.Destroy( this.gameObject );
    }
    private void CallbackThrowEgg( GameObject go )
    {
        FlowerCharmDialog.Show( FlowerCharmDialog.TYPE.THROW_EGG, m_friendData.playername, (int)m_friendData.playerid );
        GameObject.Destroy( this.gameObject );
    }
}
