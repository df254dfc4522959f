/*
 * Pops up a prompt when another player sends a friend invite, showing their name and offering
 * agree or refuse. The static InitReceiveAddFriend creates the prompt from a prefab under the main
 * UI and hands it the command. Either button replies through FriendUIData with the stored player
 * id and then destroys the prompt.
 */
using GameCmd;
using UnityEngine;

public class FriendInvitingCheck : MonoBehaviour
{
    const string m_strResoursePath = "Prefabs/UI_New/Friend/FriendInvitingCheck";

    public UILabel m_labelDescription;
    public GameObject m_goButtonRefuse;
    public GameObject m_goButtonAgree;

    ProtoCmd.FriendInviteClientCmd m_ReceivedAddFriend;

    public static void InitReceiveAddFriend(ProtoCmd.FriendInviteClientCmd receivedAddFriend)
    {
        // Without a MainUI object in the scene, the invite is dropped and no prompt appears.
        GameObject go = GameObject.Find("MainUI");
        if (go == null)
        {
            return;
        }

        GameObject insGo = (GameObject)Instantiate(Resources.Load(m_strResoursePath));
        insGo.transform.parent = go.transform.FindChild("AnchorBottomRight");
        insGo.transform.localPosition = new Vector3(-247f, 530f, 0);
        insGo.transform.localScale = Vector3.one;

        insGo.GetComponent<FriendInvitingCheck>().Init(receivedAddFriend);
    }

    void Init(ProtoCmd.FriendInviteClientCmd receivedAddFriend)
    {
        m_ReceivedAddFriend = receivedAddFriend;

        // The sender's name is wrapped in an NGUI color tag and placed before the localized text.
        m_labelDescription.text = ("[ff9a2d]" + receivedAddFriend.playername + "[-]" + LanguageMgr.Instance.GetText("AUTO_340"));
    }

    void OnClickRefuse(GameObject go)
    {
        FriendUIData.GetSingleton().ReplyAddFriendClient(m_ReceivedAddFriend.playerid, false);
        Destroy(this.gameObject);
    }
    void OnClickAgree(GameObject go)
    {
        FriendUIData.GetSingleton().ReplyAddFriendClient(m_ReceivedAddFriend.playerid, true);
        Destroy(this.gameObject);
    }

    void Start()
    {
        UIEventListener.Get(m_goButtonRefuse).onClick += OnClickRefuse;
        UIEventListener.Get(m_goButtonAgree).onClick += OnClickAgree;
    }
}
