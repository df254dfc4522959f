/*
 * Popup shown for a team member's head icon. Init picks the buttons. For the local player, the
 * room owner sees dissolve and anyone else sees leave. For other players, equipment check and
 * add-friend show, and kick-out shows only if the local player owns the room. Every button closes
 * the popup at once. Leave, dissolve and kick first open a Yes/No box whose callback runs after
 * the popup is gone.
 */
using System;
using ProtoCmd;
using UnityEngine;

public class LegionSceneHeadIconPopInfo : MonoBehaviour
{
	public GameObject leaveTeamButton;

	public GameObject checkEquipButton;

	public GameObject addFriendButton;

	public GameObject kickOutButton;

	public GameObject dissolveTeamButton;

	public GameObject closeButton;

	private ProtoCmd.RoomPlayer targetPlayer;

	/// <summary>
	/// Decoded name used for the self check, the gear request and the friend request.
	/// </summary>
	private string targetName = string.Empty;

	// Use this for initialization
	private void Start ()
	{
		UIEventListener.Get (leaveTeamButton).onClick += OnLeaveTeam;
		UIEventListener.Get (checkEquipButton).onClick += CheckEquip;
		UIEventListener.Get (addFriendButton).onClick += AddFriend;
		UIEventListener.Get (kickOutButton).onClick += OnKickOut;
		UIEventListener.Get (closeButton).onClick += OnClickClose;
		UIEventListener.Get (dissolveTeamButton).onClick += OnClickDissolveTeamButton;
	}

	public void Init (RoomPlayer player)
	{
		targetPlayer = player;
		// The self check compares decoded names against the main player's name, not ids.
		targetName = CommonTool.Utf8BytesToString (targetPlayer.name);
		FightProp mainPlayerProp = PlayerManager.Instance.GetMainPlayerProp ();
		RspSyncRoomCmd teamInfo = TeamWorkNet.GetInstance().RevTeam;
		if (mainPlayerProp.name.Equals (targetName)) {
			if (teamInfo.room.owner == PlayerManager.Instance.m_uintMainActorId) {
				dissolveTeamButton.SetActive (true);
				leaveTeamButton.SetActive (false);
			}
			else {
				leaveTeamButton.SetActive (true);
				dissolveTeamButton.SetActive (false);
			}
			checkEquipButton.SetActive (false);
			addFriendButton.SetActive (false);
			kickOutButton.SetActive (false);
		}
		else {
			leaveTeamButton.SetActive (false);
			checkEquipButton.SetActive (true);
			addFriendButton.SetActive (true);
			dissolveTeamButton.SetActive (false);
			if (teamInfo.room.owner != PlayerManager.Instance.m_uintMainActorId) {
				kickOutButton.SetActive (false);
			}
			else {
				kickOutButton.SetActive (true);
			}
		}
	}

	private void OnLeaveTeam (GameObject go)
	{
		// The box is shown before CloseUI. Its callback, LeaveTeam, reads only singletons.
		Msgbox.Show (MessageBox.EnMsgBoxType.YesNo, true, string.Empty, LanguageMgr.Instance.GetText ("AUTO_86"), LeaveTeam);
		CloseUI ();
	}

	private void LeaveTeam (MessageBox.EnButtonClick enClick)
	{
		if (enClick == MessageBox.EnButtonClick.eYes) {
			TeamWorkNet.GetInstance ().RequestLeaveTeamById (PlayerManager.Instance.m_uintMainActorId, TeamWorkNet.GetInstance ().TeamType);
		}
	}

	private void CheckEquip (GameObject go)
	{
		LegionMgr.Instance.SendMessageLegionMemberGearInfo (0U, targetName);
		CloseUI ();
	}

	private void AddFriend (GameObject go)
	{
		FriendUIData.GetSingleton ().OnRequestAddFriendByName (targetName);
		CloseUI ();
	}

	private void OnKickOut (GameObject go)
	{
		Msgbox.Show (MessageBox.EnMsgBoxType.YesNo, true, string.Empty, LanguageMgr.Instance.GetText ("AUTO_87"), KickOut);
		CloseUI ();
	}

	/// <summary>
	/// Ownership is checked again when Yes is clicked, so a non-owner at answer time sends nothing.
	/// </summary>
	private void KickOut (MessageBox.EnButtonClick enClick)
	{
		if (enClick == MessageBox.EnButtonClick.eYes) {
			RspSyncRoomCmd teamInfo = TeamWorkNet.GetInstance ().RevTeam;
			if (teamInfo.room.owner == PlayerManager.Instance.m_uintMainActorId) {
				RemoveFromTeam ();
			}
		}
	}

	/// <summary>
	/// The kick request identifies the member by seat and carries the current team type.
	/// </summary>
	private void RemoveFromTeam ()
	{
		ReqKickMemberCmd reqMsg = new ReqKickMemberCmd ();
		reqMsg.seat = targetPlayer.seat;
		reqMsg.type = TeamWorkNet.GetInstance ().TeamType;
		GameNetwork.Instance.SendCmd (CmdNumber.ReqKickMemberCmd_C, reqMsg);
	}

	private void OnClickClose (GameObject go)
	{
		CloseUI ();
	}

	private void CloseUI ()
	{
		GameObject.Destroy (gameObject);
	}

	void OnClickDissolveTeamButton (GameObject obj)
	{
		// Dissolve reuses the LeaveTeam callback, so on Yes it sends the same leave request for
		// the main actor.
		Msgbox.Show (MessageBox.EnMsgBoxType.YesNo, true, string.Empty, LanguageMgr.Instance.GetText ("AUTO_88"), LeaveTeam);
		CloseUI ();
	}
}
