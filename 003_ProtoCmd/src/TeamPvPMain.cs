/*
 * Drives a team lobby window that serves five room types, picked in OnInitUIData from the window
 * id and kept in TypeMain for every later request. While open it polls TeamWorkNet for the world
 * team list, and OnMsg rebuilds the grid of TeamItemInfo prefabs from each reply. From the lobby
 * the player can create a team, search a team by id, or join one with a numeric code. OnMsg
 * switches the lobby to the team-ready panel and later to the loading panel with friends and
 * rivals. Inputs are read from the labels array, and team data is read back from the shared
 * TeamWorkNet singleton rather than from the message payload.
 */
using System.Collections;
using UnityEngine;

public class TeamPvPMain : WndBase
{
	//    ==========    public Data Area    ==========

	private enum ButtonKind
	{
		/// <summary>
		/// Each enum value indexes the matching inspector array, so the array order must follow the
		/// enum order. BuildTeam and FastJoin are set explicitly and the rest count on from 1, so
		/// SingleFb is 10 and buttons needs at least 11 entries.
		/// </summary>
		BuildTeam = 0,
		FastJoin = 1,
		CancelCreateTeam,
		EnsureCreateTeam,
		SearchTeam,
		CancelQuitSCodeUI,
		EnsureSCodeUI,
		CancelLoading,
		EnsureRewardSel,
		CancelRewardSel,
		SingleFb,
	}

	private enum LabelKind
	{
		/// <summary>
		/// PvPCountDown is 6, so the labels array needs at least 7 entries, indexed in this order.
		/// </summary>
		MoreOrDone = 0,
		FightValue,
		SCode,
		TeamName,
		SearchId,
		JoinSCode,
		PvPCountDown,
	}

	private enum UICheckBoxKind
	{
		/// <summary>
		/// The indexes run from 0 to IfGetNotice = 6, so uiCheckBoxes needs 7 entries.
		/// setRoleInformation reads IfNeedRole, IfAssassin, IfFighter and IfMage, and
		/// initTeamReadyWindow sets the last three.
		/// </summary>
		IfNeedRole = 0,
		IfNeedFightValue,
		IfNeedSCode,
		IfAssassin,
		IfFighter,
		IfMage,
		IfGetNotice,
	}

	private enum UIGameObjKind
	{
		/// <summary>
		/// RivalList is 7, so uiGameObjs needs 8 entries. TeamGrid is the parent of the spawned
		/// team rows, and LoadingSprite and RivalList are toggled during matchmaking.
		/// </summary>
		TeamInfoWindowBg = 0,
		SpriteUpDown,
		IfNeedRole,
		IfNeedFightValue,
		IfNeedSCode,
		TeamGrid,
		LoadingSprite,
		RivalList,		
	}

	private enum UIWindowKind
	{
		/// <summary>
		/// SelReward is 8, so uiWindows needs 9 entries. TeamReady, JoinBySCode, PvPLoadingUI and
		/// SelReward are the panels opened and closed by code in this class.
		/// </summary>
		SetTeamWindow = 0,
		TeamInfoAll,
		RoleInfo,
		FightValueInfo,
		SCodeInfo,
		TeamReady,
		JoinBySCode,
		PvPLoadingUI,
		SelReward,
	}

	//public UI
	public UILabel[]			labels;
	public GameObject[]			buttons;
	public GameObject[]			uiWindows;		
	public GameObject[]			uiGameObjs;

	/// <summary>
	/// Seats in the ready panel. Indexes 0 to 2 are always touched by initTeamReadyWindow, and
	/// players fill them from seat 0.
	/// </summary>
	public GameObject[]			goTeamateItem;
	/// <summary>
	/// Loading cards: room players fill from index 0, and enemy entries from initRivalLoadingWindow
	/// start at index 3.
	/// </summary>
	public GameObject[]			goLoadingTeamate;

	public UICheckbox[] uiCheckBoxes;

	/// <summary>
	/// Only the first six entries are used. Their BoxColliders are switched off while the ready
	/// panel is open and back on when it closes.
	/// </summary>
	public GameObject[]			goTeamInfoInput;
	public GameObject goCheckMoreInfo;

	/// <summary>
	/// UIMyTeam and UIMain are kept mutually exclusive by OnMsg and OnCloseUI: the team view or the
	/// lobby view.
	/// </summary>
	public GameObject UIMyTeam;
	public GameObject UIMain;

	private bool bIfMoreTeamInfo;
	private bool bIfSetRole;
	private bool bIfSetFightValue;
	private bool bIfSetSCode;

	/// <summary>
	/// Last room list received through MSG_TEAMP_SHOW_SELF_TEAM_LIST. createWorldTeamItem reads it
	/// after a delay rather than from the message itself.
	/// </summary>
	private ProtoCmd.RspGetRoomListCmd roomListRev;

	/// <summary>
	/// Set only in OnInitUIData. Search, create, single-run and polling requests all pass it to
	/// TeamWorkNet.
	/// </summary>
	private ProtoCmd.RoomType TypeMain;
	private ArrayList list_TeamInfo = new ArrayList();

	/// <summary>
	/// Spawned team-row GameObjects, so clearTeamItem can destroy them before a new list is built.
	/// </summary>
	private ArrayList list_ItemTeam = new ArrayList();

    /// <summary>
    /// Team id passed with MSG_TEAMP_SEARCH_BY_ID; onClickEnsureSCodeJoinTeam sends it with the
    /// typed code.
    /// </summary>
    private int iSelTeamId;

	/// <summary>
	/// The 1 here is the difficulty used when no reward is chosen. iRewardNum 0 makes
	/// requestCreateTeam send 1 and 1 in place of both values.
	/// </summary>
	private int iDifficulty = 1;
	private int iPvPTimeNum;
	private int iRewardNum;

	private void Start()
	{
		initArgs();
		addUIEventListener();
	}

	private void initArgs()
	{
		bIfMoreTeamInfo = false;
	}

	private void addUIEventListener()
	{
		// Only these eight buttons get handlers in this class. BuildTeam, FastJoin and
		// CancelCreateTeam are shown or hidden but not subscribed here.
		UIEventListener.Get(buttons[(int)ButtonKind.EnsureCreateTeam]).onClick += onClickEnsureBuildTeam;
		UIEventListener.Get(buttons[(int)ButtonKind.SearchTeam]).onClick += onClickSearchTeamById;
		UIEventListener.Get(buttons[(int)ButtonKind.CancelQuitSCodeUI]).onClick += onClickQuitSCodeUI;
		UIEventListener.Get(buttons[(int)ButtonKind.EnsureSCodeUI]).onClick += onClickEnsureSCodeJoinTeam;
		UIEventListener.Get(buttons[(int)ButtonKind.CancelLoading]).onClick += onClickRequestCancelPvP;
		UIEventListener.Get(buttons[(int)ButtonKind.EnsureRewardSel]).onClick += onClickEnsureRewardInfo;
		UIEventListener.Get(buttons[(int)ButtonKind.CancelRewardSel]).onClick += onClickCancelRewardInfo;
		UIEventListener.Get(buttons[(int)ButtonKind.SingleFb]).onClick += onClickSingleFb;
	}

	private void onClickSingleFb(GameObject go)
	{
		AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");
		TeamWorkNet.GetInstance().RequestSingleFb(TypeMain);
	}

	private void onClickEnsureBuildTeam(GameObject go)
	{
		AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");

		// Dragon rooms first open the reward picker, and onClickEnsureRewardInfo then calls
		// requestCreateTeam. Other types create at once using the stored reward values.
		if (TypeMain == ProtoCmd.RoomType.RoomType_DragonLand) {
			uiWindows[(int)UIWindowKind.SelReward].SetActive(true);
		} else {
			requestCreateTeam();
		}
	}

	private void onClickSearchTeamById(GameObject go)
	{
		AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");

		string labelString = labels[(int)LabelKind.SearchId].text;
		int strLenth = labelString.Length;

		// An empty search field returns silently with no tip; the code-join handler below shows
		// tip 1029 instead.
		if (strLenth < 1)
		{
			return;
		}

		if (strLenth > 0)
		{	
			// Every character must be a digit. The first character that is not a digit shows tip
			// 80001 and stops before any request is sent.
			for (int i = 0; i < strLenth; i++)
			{
				if (!System.Char.IsNumber(labelString, i))
				{
					TipsMessageMgr.GetInstance().DisplayTipsById(80001);
					return;
				}
			}
		}

		int idValue = int.Parse(labels[(int)LabelKind.SearchId].text);
		// The world-list poll is restarted with a long first delay. With 1.5 + 12 = 13.5 seconds,
		// the next world-list request goes out 13.5 s after the search and then every 5.5 s, so
		// the search reply is not overwritten straight away.
		CancelInvoke("requestGetWorldTeam");
		TeamWorkNet.GetInstance().RequestGetTeamList(TypeMain, (uint)idValue);

		InvokeRepeating("requestGetWorldTeam",1.5f + 12f, 5.5f);
	}

	private void onClickQuitSCodeUI(GameObject go)
	{
		AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");
		uiWindows[(int)UIWindowKind.JoinBySCode].GetComponent<ScaleTweenOn>().GetScaleDownClose(false);
	}

	private void onClickEnsureSCodeJoinTeam(GameObject go)
	{
		AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");

		// The same digit check as the search handler. The request uses iSelTeamId, which only
		// MSG_TEAMP_SEARCH_BY_ID sets.
		int iSCodeValue = 0;
		string labelString = labels[(int)LabelKind.JoinSCode].text;
		
		int strLenth = labelString.Length;

		// On empty input or a bad digit the method returns before the close call below, so the
		// code window stays open for another try.
		if (strLenth < 1) {
			TipsMessageMgr.GetInstance().DisplayTipsById(1029);

			return;
		}

		if (strLenth > 0)
		{	
			for (int i = 0; i < strLenth; i++)
			{
				if (!System.Char.IsNumber(labelString, i))
				{
					TipsMessageMgr.GetInstance().DisplayTipsById(80001);
					return;
				}
			}

			iSCodeValue = int.Parse(labels[(int)LabelKind.JoinSCode].text);
			TeamWorkNet.GetInstance().RequestJoinTeamByCode((uint)iSelTeamId, (uint)iSCodeValue, TypeMain);		
		}
		// Reached only after a join request has been sent; the window then closes with its
		// scale-down tween.
		uiWindows[(int)UIWindowKind.JoinBySCode].GetComponent<ScaleTweenOn>().GetScaleDownClose(false);
	}

	private void onClickRequestCancelPvP(GameObject go)
	{
		AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
		// The cancel uses TeamWorkNet.TeamType, not TypeMain. The shared RevTeam is then sent to
		// the window that belongs to that type, so its team view is rebuilt. Only four types are
		// matched, and OtherWorld sends no message here.
		ArenaNetWork.GetInstance().RequestCancelPvP(TeamWorkNet.GetInstance().TeamType);

		if (TeamWorkNet.GetInstance().TeamType == ProtoCmd.RoomType.RoomType_MultiPVP)
		{
			UIManager.GetInstance().
				SendMsgToWndUI(EnWndID.eTeamPvPMain, EnWndMsgID.MSG_TEAMP_SHOW_SELF_TEAM, TeamWorkNet.GetInstance().RevTeam);
		}
		else if (TeamWorkNet.GetInstance().TeamType == ProtoCmd.RoomType.RoomType_BattleField)
		{
			UIManager.GetInstance().
				SendMsgToWndUI(EnWndID.eTeamMain, EnWndMsgID.MSG_TEAMP_SHOW_SELF_TEAM, TeamWorkNet.GetInstance().RevTeam);
		}
		else if (TeamWorkNet.GetInstance().TeamType == ProtoCmd.RoomType.RoomType_PPVE)
		{
			UIManager.GetInstance().
				SendMsgToWndUI(EnWndID.eTeamArmyMain, EnWndMsgID.MSG_TEAMP_SHOW_SELF_TEAM, TeamWorkNet.GetInstance().RevTeam);
		}
		else if (TeamWorkNet.GetInstance().TeamType == ProtoCmd.RoomType.RoomType_DragonLand)
		{
			UIManager.GetInstance().
				SendMsgToWndUI(EnWndID.eTeamDragonMain, EnWndMsgID.MSG_TEAMP_SHOW_SELF_TEAM, TeamWorkNet.GetInstance().RevTeam);
		}
	}

	private void onClickEnsureRewardInfo(GameObject go)
	{
		// The picker's iNum and iDifficulty are copied before the team is created. They stay in
		// these fields until onClickCancelRewardInfo resets them, so a later create reuses the
		// last pick.
		uiWindows[(int)UIWindowKind.SelReward].GetComponent<ScaleTweenOn>().GetScaleDownClose(false);
		iRewardNum = uiWindows[(int)UIWindowKind.SelReward].GetComponent<DragonSelRewardUI>().iNum;
		iDifficulty = uiWindows[(int)UIWindowKind.SelReward].GetComponent<DragonSelRewardUI>().iDifficulty;
		requestCreateTeam();
	}

	private void onClickCancelRewardInfo(GameObject go)
	{
		// Back to the no-reward defaults. With iRewardNum 0, requestCreateTeam sends reward 1 and
		// difficulty 1.
		iRewardNum = 0;
		iDifficulty = 1;
		uiWindows[(int)UIWindowKind.SelReward].GetComponent<ScaleTweenOn>().GetScaleDownClose(false);
	}

	//private LOGIC 
	private void requestCreateTeam()
	{
		// Checks run in order, and the first failure stops creation. The digit check runs first so
		// that getFightValue and getSCode below only parse digit strings. checkSetSCode never
		// fails; it only sets bIfSetSCode.
		if (!checkIfNumberInput())
		{
			return;
		}
		if (!checkSetFightValue())
		{
			return;
		}
		if (!checkSetSCode())
		{
			return;
		}
		// The role flags are copied into TeamWorkNet before the create request; the call itself
		// does not take them as arguments.
		setRoleInformation();
		
		// The second argument is 0 when a code was entered and 1 when the code field is empty.
		// Reward and difficulty fall back to 1 and 1 when iRewardNum is 0. For example, a dragon
		// pick of iNum 2 and iDifficulty 3 sends 2 and 3.
		if (bIfSetSCode) {
			if (iRewardNum == 0) {
				TeamWorkNet.GetInstance().RequestCreateTeam(getTeamName(), 0, (uint)getFightValue(), 
					(uint)getSCode(), TypeMain, 1, 1, ProtoCmd.RoomSubType.RoomSubType_Normal);	

			} else { 
				TeamWorkNet.GetInstance().RequestCreateTeam(getTeamName(), 0, (uint)getFightValue(), 
					(uint)getSCode(), TypeMain, (uint)iRewardNum, (uint)iDifficulty, ProtoCmd.RoomSubType.RoomSubType_Normal);
			}			
		}
		else
		{
			if (iRewardNum == 0) {
				TeamWorkNet.GetInstance().RequestCreateTeam(getTeamName(), 1, (uint)getFightValue(), 
					(uint)getSCode(), TypeMain, 1, 1, ProtoCmd.RoomSubType.RoomSubType_Normal);
			} else {
				TeamWorkNet.GetInstance().RequestCreateTeam(getTeamName(), 1, (uint)getFightValue(), 
					(uint)getSCode(), TypeMain, (uint)iRewardNum, (uint)iDifficulty, ProtoCmd.RoomSubType.RoomSubType_Normal);

			}
		}
	}

	private void initCreateTeamName()
	{
		// The team name label is only filled when empty: the main actor's name followed by the
		// localized text for key AUTO_225. A name the user typed is kept.
		FightProp fpMain = PlayerManager.Instance.GetPlayerProp(PlayerManager.Instance.m_uintMainActorId);
		
		if (labels[(int)LabelKind.TeamName].text == string.Empty)
		{
			labels[(int)LabelKind.TeamName].text = fpMain.name + LanguageMgr.Instance.GetText("AUTO_225");
		}
		else
		{
			return;
		}
	}

	/// <summary>
	/// Every bad character in either field shows tip 80001, so one call can show several tips. All
	/// characters are checked before returning false. An empty code field passes, and an empty
	/// fight field passes this loop too.
	/// </summary>
	private bool checkIfNumberInput()
	{
		bool bR = true;

		//check if input word
		string iInputFightValue = labels[(int)LabelKind.FightValue].text;
		int strLenth0 = iInputFightValue.Length;
		for (int i = 0; i < strLenth0; i++)
		{
			if (!System.Char.IsNumber(iInputFightValue, i))
			{
				TipsMessageMgr.GetInstance().DisplayTipsById(80001);
				bR = false;
			}
		}

		string iInputSCodeValue = labels[(int)LabelKind.SCode].text;
		int strLenth1 = iInputSCodeValue.Length;
		if (strLenth1 > 0)
		{			
			for (int i = 0; i < strLenth1; i++)
			{
				if (!System.Char.IsNumber(iInputSCodeValue, i))
				{
					TipsMessageMgr.GetInstance().DisplayTipsById(80001);
					bR = false;
				}
			}
		}

		return bR;
	}

	/// <summary>
	/// Only applies when bIfSetFightValue is true. Then an empty field gives tip 80001, and a value
	/// of two or more characters that starts with 0, such as "05", gives tip 1030. A single "0"
	/// passes. When the flag is false the result is always true.
	/// </summary>
	private bool checkSetFightValue()
	{
		bool bR = true;

		if (bIfSetFightValue)
		{		
			string strFightValue = labels[(int)LabelKind.FightValue].text;	
			int indexZero = strFightValue.IndexOf("0");
			int strLenth0 = strFightValue.Length;
		
			if (strLenth0 > 1 )
			{
				if (indexZero == 0)
				{
					TipsMessageMgr.GetInstance().DisplayTipsById(1030);
					bR = false;
				}
			}
			else if (strLenth0 < 1)
			{
				TipsMessageMgr.GetInstance().DisplayTipsById(80001);
				bR = false;
			}
			return bR;
		}		
		return true;
	}

	/// <summary>
	/// Always returns true. Its effect is bIfSetSCode, which is true exactly when the code label
	/// holds at least one character; requestCreateTeam uses it to choose the second create
	/// argument.
	/// </summary>
	private bool checkSetSCode()
	{
		bool bR = true;
		
		string sCodeString = labels[(int)LabelKind.SCode].text;
		
		if (sCodeString.Length < 1)
		{
			bIfSetSCode = false;
		}
		else
		{
			bIfSetSCode = true;
		}			

		return bR;
	}

	private string getTeamName()
	{
		string strR = labels[(int)LabelKind.TeamName].text;
		return strR;
	}

	/// <summary>
	/// An empty label gives 0. Other text is parsed with int.Parse, which relies on
	/// checkIfNumberInput having run first in requestCreateTeam.
	/// </summary>
	private int getSCode()
	{
		string strLabel = labels[(int)LabelKind.SCode].text;
		
		int strLenth = strLabel.Length;
		int iSCodeValue = 0;

		if (strLenth > 0)
		{
			iSCodeValue = int.Parse(strLabel);				
		}
		return iSCodeValue;
	}

	/// <summary>
	/// Same rule as getSCode: empty gives 0, otherwise the digit string is parsed.
	/// </summary>
	private int getFightValue()
	{
		string strFightValue = labels[(int)LabelKind.FightValue].text;
		int iFightValue = 0;

		int strLenth = strFightValue.Length;
		
		if (strLenth > 0)
		{
			iFightValue = int.Parse(strFightValue);
		}

		return iFightValue;
	}

	private void setRoleInformation()
	{
		// The class checkboxes only count when IfNeedRole is ticked; otherwise all three
		// TeamWorkNet role flags are cleared.
		if (uiCheckBoxes[(int)UICheckBoxKind.IfNeedRole].isChecked)
		{
			TeamWorkNet.GetInstance().bIfAssassin = uiCheckBoxes[(int)UICheckBoxKind.IfAssassin].isChecked;
			TeamWorkNet.GetInstance().bIfFighter = uiCheckBoxes[(int)UICheckBoxKind.IfFighter].isChecked;
			TeamWorkNet.GetInstance().bIfMage = uiCheckBoxes[(int)UICheckBoxKind.IfMage].isChecked;
		}
		else
		{
			TeamWorkNet.GetInstance().bIfAssassin = false;
			TeamWorkNet.GetInstance().bIfFighter = false;
			TeamWorkNet.GetInstance().bIfMage = false;
		}
	}

	/// <summary>
	/// Called by InvokeRepeating. It asks for the full list (id 0) of the current room type, and
	/// for any other type it sends nothing. The reply comes back through
	/// MSG_TEAMP_SHOW_SELF_TEAM_LIST.
	/// </summary>
	private void requestGetWorldTeam()
	{
		if (TypeMain == ProtoCmd.RoomType.RoomType_BattleField)
		{
			TeamWorkNet.GetInstance().RequestGetTeamList(ProtoCmd.RoomType.RoomType_BattleField, 0);	
		}
		else if (TypeMain == ProtoCmd.RoomType.RoomType_MultiPVP)
		{
			TeamWorkNet.GetInstance().RequestGetTeamList(ProtoCmd.RoomType.RoomType_MultiPVP, 0);	
		}
		else if (TypeMain == ProtoCmd.RoomType.RoomType_PPVE)
		{
			TeamWorkNet.GetInstance().RequestGetTeamList(ProtoCmd.RoomType.RoomType_PPVE, 0);	
		}
		else if (TypeMain == ProtoCmd.RoomType.RoomType_OtherWorld)
		{
			TeamWorkNet.GetInstance().RequestGetTeamList(ProtoCmd.RoomType.RoomType_OtherWorld, 0);
		}
		else if (TypeMain == ProtoCmd.RoomType.RoomType_DragonLand)
		{
			TeamWorkNet.GetInstance().RequestGetTeamList(ProtoCmd.RoomType.RoomType_DragonLand, 0);
		}
	}

	private void createWorldTeamItem()
	{
		if (roomListRev != null)
		{
			// At most 33 rows are built; further rooms in the reply are dropped.
			int iTeamLenth = roomListRev.rooms.Count;

			if (iTeamLenth > 33)
			{
				iTeamLenth = 33;
			}

			for(int i = 0; i < iTeamLenth; i++)
			{
				// Each row is parented under the TeamGrid object. The owner columns come from
				// players[0], so every listed room must have at least one player.
				GameObject goTeamInfo = CommonTool.AddGameObject("Prefabs/UI_New/TeamPvE/TeamItemInfo", new Vector3(0.0f, 0.0f, -12.0f),
				                                                 new Vector3(1,1,1), Quaternion.identity, true, uiGameObjs[(int)UIGameObjKind.TeamGrid], string.Empty);
				goTeamInfo.GetComponent<TeamItemInfo>().InitInfo((int)roomListRev.rooms[i].id, 
					CommonTool.Utf8BytesToString(roomListRev.rooms[i].name), 
					CommonTool.Utf8BytesToString(roomListRev.rooms[i].players[0].name), 
					(int)roomListRev.rooms[i].players[0].fight,
					roomListRev.rooms[i].players.Count, 
					roomListRev.type, 
					(int)roomListRev.rooms[i].extra, 
					(int)roomListRev.rooms[i].extra2,
					(int)roomListRev.rooms[i].players[0].level);					
				
				// A room with a code shows only the lock state. Rooms without one show their fight
				// and role requirements instead.
				if (roomListRev.rooms[i].req_passwd > 0)
				{
					goTeamInfo.GetComponent<TeamItemInfo>().InitSuo();
				}
				else
				{
					goTeamInfo.GetComponent<TeamItemInfo>().InitRequirementInfo((int)roomListRev.rooms[i].req_fight,
					                                                            (int)roomListRev.rooms[i].req_passwd, roomListRev.rooms[i].req_roles);
				}
				
				list_ItemTeam.Add(goTeamInfo);
			}
		}
		
		// Runs even when roomListRev is null. The grid is laid out 0.05 s after the rows are
		// added.
		Invoke("getTeamGridReposition", 0.05f);	
	}

	/// <summary>
	/// Destroys every spawned row and empties the list, so createWorldTeamItem starts from an empty
	/// grid.
	/// </summary>
	private void clearTeamItem()
	{
		if (list_ItemTeam.Count > 0)
		{
			for (int i = 0; i < list_ItemTeam.Count; i++)
			{
				Destroy((GameObject)list_ItemTeam[i]);
			}
			
			list_ItemTeam.Clear();
		}
	}
	
	private void getTeamGridReposition()
	{
		uiGameObjs[(int)UIGameObjKind.TeamGrid].GetComponent<UIGrid>().Reposition();
	}


	//public override
	public override void OnCloseUI()
	{
		// Stops the poll and removes the rows, then resets the panels to the lobby view. The ready
		// panel closes through openOrCloseTeamReadyWindow so the input colliders are switched back
		// on.
		CancelInvoke("requestGetWorldTeam");
		clearTeamItem();

		UIMyTeam.SetActive(false);
		openOrCloseTeamReadyWindow(false);
		UIMain.SetActive(true);
	}

	public override void OnInitUIData()
	{
		base.OnInitUIData();

		// Each window id maps to one room type, which is copied into the shared
		// TeamWorkNet.TeamType. Polling then starts 0.5 s later and repeats every 5.5 s. Every
		// branch except eTeamMain also calls AfterShowWndUI when the player is already in a team
		// of that type.
		if (myID == EnWndID.eTeamMain)
		{
			TypeMain = ProtoCmd.RoomType.RoomType_BattleField;
			TeamWorkNet.GetInstance().TeamType = TypeMain;
			initCreateTeamName();
			InvokeRepeating("requestGetWorldTeam",0.5f, 5.5f);
		}

		if (myID == EnWndID.eTeamPvPMain)
		{
			TypeMain = ProtoCmd.RoomType.RoomType_MultiPVP;
			TeamWorkNet.GetInstance().TeamType = TypeMain;
			initCreateTeamName();
			if (TeamWorkNet.GetInstance().JudgeIfInTeam(TeamWorkNet.GetInstance().RevTeam, ProtoCmd.RoomType.RoomType_MultiPVP))
			{
				UIManager.GetInstance().AfterShowWndUI(EnWndID.eTeamPvPMain);
			}
			InvokeRepeating("requestGetWorldTeam",0.5f, 5.5f);
		}
		
		if (myID == EnWndID.eTeamArmyMain)
		{
			TypeMain = ProtoCmd.RoomType.RoomType_PPVE;
			TeamWorkNet.GetInstance().TeamType = TypeMain;
			initCreateTeamName();
			if (TeamWorkNet.GetInstance().JudgeIfInTeam(TeamWorkNet.GetInstance().RevTeam, ProtoCmd.RoomType.RoomType_PPVE))
			{
				UIManager.GetInstance().AfterShowWndUI(EnWndID.eTeamArmyMain);
			}			
			InvokeRepeating("requestGetWorldTeam",0.5f, 5.5f);
		}
		
		if (myID == EnWndID.eTeamActMain)
		{
			TypeMain = ProtoCmd.RoomType.RoomType_OtherWorld;
			TeamWorkNet.GetInstance().TeamType = TypeMain;
			initCreateTeamName();
			
			if (TeamWorkNet.GetInstance().JudgeIfInTeam(TeamWorkNet.GetInstance().RevTeam, ProtoCmd.RoomType.RoomType_OtherWorld))
			{
				UIManager.GetInstance().AfterShowWndUI(EnWndID.eTeamActMain);
			}
			InvokeRepeating("requestGetWorldTeam",0.5f, 5.5f);
		}

		if (myID == EnWndID.eTeamDragonMain)
		{
			TypeMain = ProtoCmd.RoomType.RoomType_DragonLand;
			TeamWorkNet.GetInstance().TeamType = TypeMain;
			initCreateTeamName();
			if (TeamWorkNet.GetInstance().JudgeIfInTeam(TeamWorkNet.GetInstance().RevTeam, ProtoCmd.RoomType.RoomType_DragonLand))
			{
				UIManager.GetInstance().AfterShowWndUI(EnWndID.eTeamDragonMain);
			}
			InvokeRepeating("requestGetWorldTeam",0.5f, 5.5f);
		}
	}


	private void openOrCloseLoadingWindow(bool bOpen)
	{
		if (bOpen)
		{
			// Opening only activates the panel if it is not already active; closing always uses
			// the scale-down tween.
			if (!uiWindows[(int)UIWindowKind.PvPLoadingUI].activeSelf)
			{
				uiWindows[(int)UIWindowKind.PvPLoadingUI].SetActive(true);
			}
		}
		else
		{
			uiWindows[(int)UIWindowKind.PvPLoadingUI].GetComponent<ScaleTweenOn>().GetScaleDownClose(false);
		}
	}

	private void openOrCloseTeamReadyWindow(bool bOpen)
	{
		if (bOpen)
		{
			// The colliders are disabled only when the panel goes from inactive to active, and
			// only when at least six input objects exist. Closing always deactivates the panel and
			// enables them again.
			if (!uiWindows[(int)UIWindowKind.TeamReady].activeSelf)
			{
				uiWindows[(int)UIWindowKind.TeamReady].SetActive(true);

				if (goTeamInfoInput.Length >= 6)
				{
					for (int i = 0; i < 6; i++)
					{
						goTeamInfoInput[i].GetComponent<BoxCollider>().enabled = false;
					}
				}
			}
		}
		else
		{
			uiWindows[(int)UIWindowKind.TeamReady].SetActive(false);

			if (goTeamInfoInput.Length >= 6)
			{
				for (int i = 0; i < 6; i++)
				{
					goTeamInfoInput[i].GetComponent<BoxCollider>().enabled = true;
				}
			}
		}
	}

	private void displayOrNotLoadingSprite(bool bDisplay)
	{
		if (bDisplay)
		{
			uiGameObjs[(int)UIGameObjKind.LoadingSprite].SetActive(true);
		}
		else
		{		
			uiGameObjs[(int)UIGameObjKind.LoadingSprite].SetActive(false);
		}		
	}

	private void displayOrNotRivalLoadingWindow(bool bDisplay)
	{
		if (bDisplay)
		{
			uiGameObjs[(int)UIGameObjKind.RivalList].SetActive(true);
		}
		else
		{		
			uiGameObjs[(int)UIGameObjKind.RivalList].SetActive(false);
		}		
	}

	private void displayOrNotCancelLoadRivalButton(bool bDisplay)
	{
		if (bDisplay)
		{
			buttons[(int)ButtonKind.CancelLoading].SetActive(true);
		}
		else
		{		
			buttons[(int)ButtonKind.CancelLoading].SetActive(false);
		}		
	}

	/// <summary>
	/// Besides returning whether the main actor owns the room, this shows or hides the
	/// cancel-loading button as a side effect. Every caller therefore updates that button too.
	/// </summary>
	private bool judgeIfLeaderCanCancel(int iLeaderId)
	{
		int iSelfId = (int)PlayerManager.Instance.m_uintMainActorId;
		bool bLeader = false;
		if (iSelfId == iLeaderId)
		{
			displayOrNotCancelLoadRivalButton(true);
			bLeader = true;
		}
		else
		{
			displayOrNotCancelLoadRivalButton(false);
			bLeader = false;
		}
		return bLeader;
	}

	private void initTeamReadyWindow(ProtoCmd.RspSyncRoomCmd rev)
	{
		string strName =  CommonTool.Utf8BytesToString(rev.room.name);
		int  iTempID = (int)rev.room.id;

		// Zero requirements show as an empty field, which is what getFightValue and getSCode treat
		// as 0.
		if (rev.room.req_fight > 0)
		{
			labels[(int)LabelKind.FightValue].text = rev.room.req_fight.ToString();
		}
		else
		{
			labels[(int)LabelKind.FightValue].text = string.Empty;
		}

		if (rev.room.req_passwd > 0)
		{
			labels[(int)LabelKind.SCode].text = rev.room.req_passwd.ToString();
		}
		else
		{
			labels[(int)LabelKind.SCode].text =  string.Empty;
		}

		labels[(int)LabelKind.TeamName].text = strName;

		// Role checkboxes are only ever ticked here, never cleared, so ticks from an earlier room
		// stay unless something else resets them.
		if (rev.room.req_roles.Count > 0)
		{
			for (int i = 0; i < rev.room.req_roles.Count; i++)
			{
				if (rev.room.req_roles[i] == ProtoCmd.RoleDefine.Role_Fighter)
				{
					uiCheckBoxes[(int)UICheckBoxKind.IfFighter].isChecked = true;
				}
				if (rev.room.req_roles[i] == ProtoCmd.RoleDefine.Role_Assassin)
				{
					uiCheckBoxes[(int)UICheckBoxKind.IfAssassin].isChecked = true;
				}
				if (rev.room.req_roles[i] == ProtoCmd.RoleDefine.Role_Mage)
				{
					uiCheckBoxes[(int)UICheckBoxKind.IfMage].isChecked = true;
				}
			}
		}

		// The room id is stored in TeamWorkNet before the ready panel and seats are filled.
		TeamWorkNet.GetInstance().iInTeamId = iTempID;
		uiWindows[(int)UIWindowKind.TeamReady].GetComponent<TeamReadyUI>().Init(strName, iTempID, (int)rev.room.owner);
	
		// All three seats are reset first. In a single-queue room seats 1 and 2 show the loading
		// state; players then fill seats from 0 and clear that state on the seats they take.
		for (int i = 0; i < 3; i++)
		{
			goTeamateItem[i].GetComponent<TeamateItem>().ResetInfo();
		}
		if (rev.room.sub_type == ProtoCmd.RoomSubType.RoomSubType_SingleQueue)
		{
			for (int i = 1; i < 3; i++)
			{
				goTeamateItem[i].GetComponent<TeamateItem>().InitLoadingTeamateState(true);	
			}
		}
		else
		{
			for (int i = 1; i < 3; i++)
			{
				goTeamateItem[i].GetComponent<TeamateItem>().InitLoadingTeamateState(false);	
			}
		}
		// Players fill seats by index, so the room must not hold more players than goTeamateItem
		// has entries.
		if (rev.room.players.Count > 0)
		{
			for (int i = 0; i < rev.room.players.Count; i++)
			{
				goTeamateItem[i].GetComponent<TeamateItem>().Init(CommonTool.Utf8BytesToString(rev.room.players[i].name),
				(int)rev.room.players[i].level, CommonTool.Utf8BytesToString(rev.room.players[i].guild_name), 
				    (int)rev.room.players[i].fight, rev.room.players[i].ready, rev.room.players[i].role);

				goTeamateItem[i].GetComponent<TeamateItem>().InitSeat(i);

				goTeamateItem[i].GetComponent<TeamateItem>().JudgeIfLeader(judgeIfLeaderCanCancel((int)rev.room.owner));

				goTeamateItem[i].GetComponent<TeamateItem>().InitLoadingTeamateState(false);
			}
		}

		// Invite buttons on seats 1 and 2 appear only for the room owner. OtherWorld and
		// DragonLand rooms and single-queue rooms never show them.
		if (!(TypeMain == ProtoCmd.RoomType.RoomType_OtherWorld ||
			TypeMain == ProtoCmd.RoomType.RoomType_DragonLand ) )
		{
			for (int i = 1; i < 3; i++)
			{
				goTeamateItem[i].GetComponent<TeamateItem>().InitInviteButtonState(judgeIfLeaderCanCancel((int)rev.room.owner));
			}

			if (rev.room.sub_type == ProtoCmd.RoomSubType.RoomSubType_SingleQueue)
			{
				for (int i = 1; i < 3; i++)
				{
					goTeamateItem[i].GetComponent<TeamateItem>().InitInviteButtonState(false);
				}
			}
		}
		else
		{
			for (int i = 1; i < 3; i++)
			{
				goTeamateItem[i].GetComponent<TeamateItem>().InitInviteButtonState(false);
			}
		}
	}

	private void initFriendLoadingWindow(ProtoCmd.RspSyncRoomCmd revTeam)
	{
		// Room players fill the loading cards from index 0. The owner check also updates the
		// cancel-loading button.
		for (int i = 0; i < revTeam.room.players.Count; i++)
		{
			goLoadingTeamate[i].GetComponent<TeamateLoadItem>().InitInfo(CommonTool.Utf8BytesToString(revTeam.room.players[i].name),
			                                                         (int)revTeam.room.players[i].level, (int)revTeam.room.players[i].role, 
			                                                           (int)revTeam.room.players[i].vip_level, (int)revTeam.room.players[i].fight);
		}
		judgeIfLeaderCanCancel((int)revTeam.room.owner);
	}

	private void initRivalLoadingWindow(ProtoCmd.SendPVPEnemyDataCmd rev)
	{			
		// Enemy entry i goes to loading card i + 3, so with three enemies cards 3, 4 and 5 are
		// filled.
		for (int i = 0; i < rev.base_data.Count; i++)
		{		
			goLoadingTeamate[i + 3].GetComponent<TeamateLoadItem>().
				InitInfo(CommonTool.Utf8BytesToString(rev.base_data[i].name), 
				                    (int)rev.base_data[i].level, (int)rev.base_data[i].base_data.role, 
				                    (int)rev.base_data[i].vip_level, (int)rev.base_data[i].fightProp.fight);
		}
	}

	/// <summary>
	/// The label shows the start value at once and is then decremented each second. With 5 it shows
	/// 5, 4, 3, 2, 1, 0, and at 0 the repeat is cancelled and the label hidden.
	/// </summary>
	private void enterPvPCountDown(int iTimeNum)
	{
		labels[(int)LabelKind.PvPCountDown].gameObject.SetActive(true);
		iPvPTimeNum = iTimeNum;
		labels[(int)LabelKind.PvPCountDown].text = iPvPTimeNum.ToString();
		InvokeRepeating("calmDownEnterPvPTime", 1.0f, 1.0f);
	}

	private void calmDownEnterPvPTime()
	{
		iPvPTimeNum--;
		labels[(int)LabelKind.PvPCountDown].text = iPvPTimeNum.ToString();
		if (iPvPTimeNum == 0)
		{
			CancelInvoke("calmDownEnterPvPTime");
			labels[(int)LabelKind.PvPCountDown].gameObject.SetActive(false);
		}
	}

	private void worldInviteJoinTeam()
	{
		// Joins the team whose id and type are stored in TeamWorkNet; MSG_TEAMP_JOIN_TEAM runs
		// this 0.3 s after the message.
		TeamWorkNet.GetInstance().RequestJoinTeam((uint)TeamWorkNet.GetInstance().iTargetTeamId, TeamWorkNet.GetInstance().TargetTeamType);
	}

	public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
	{		
		if (eMsgID == EnWndMsgID.MSG_TEAMP_TO_LOW_JOIN)
		{
			openOrCloseTeamReadyWindow(false);
		}
		else if (eMsgID == EnWndMsgID.MSG_TEAMP_SHOW_SELF_TEAM)
		{	
			// The payload must be non-null, but the panels are filled from TeamWorkNet.RevTeam,
			// not from objParam.
			if (objParam != null)
			{
				ProtoCmd.RspSyncRoomCmd revTeam = (ProtoCmd.RspSyncRoomCmd)objParam;
				UIMain.SetActive(false);
				UIMyTeam.SetActive(true);

				// While the loading panel is active the ready panel is not reopened or refreshed,
				// but the BuildTeam button is still hidden below.
				if (!uiWindows[(int)UIWindowKind.PvPLoadingUI].activeSelf)
				{
					openOrCloseTeamReadyWindow(true);

					// The matching my-team window is shown for three types; MultiPVP and
					// BattleField open none here.
					if (TypeMain == ProtoCmd.RoomType.RoomType_DragonLand)
					{
						UIManager.GetInstance().ShowWndUI(EnWndID.eTeamDragonMyTeam, true, false, false);
					}
					else if (TypeMain == ProtoCmd.RoomType.RoomType_PPVE)
					{
						UIManager.GetInstance().ShowWndUI(EnWndID.eTeamArmyMyTeam, true, false, false);
					}
					else if (TypeMain == ProtoCmd.RoomType.RoomType_OtherWorld)
					{
						UIManager.GetInstance().ShowWndUI(EnWndID.eTeamActMyTeam, true, false, false);
					}
					initTeamReadyWindow(TeamWorkNet.GetInstance().RevTeam);

					ProtoCmd.RspSyncRoomCmd revTemp = TeamWorkNet.GetInstance().RevTeam;

					initFriendLoadingWindow(revTemp);
				}
				buttons[(int)ButtonKind.BuildTeam].SetActive(false);
			}
		}
		else if (eMsgID == EnWndMsgID.MSG_TEAMP_SHOW_SELF_TEAM_LIST)
		{
			if (objParam != null)
			{
				// Old rows are destroyed first and the new rows are built 0.1 s later. Unity's
				// Destroy takes effect at the end of the frame, so the old rows are gone before
				// the new ones are added.
				roomListRev = (ProtoCmd.RspGetRoomListCmd)objParam;
				clearTeamItem();
				Invoke("createWorldTeamItem", 0.1f);
			}
		}
		else if (eMsgID == EnWndMsgID.MSG_TEAMP_CANCEL_UI)
		{
			// Nothing changes unless the ready panel is open; then it closes and BuildTeam is
			// shown again.
			if (uiWindows[(int)UIWindowKind.TeamReady].activeSelf)
			{
				openOrCloseTeamReadyWindow(false);
				buttons[(int)ButtonKind.BuildTeam].SetActive(true);
			}
		}
		else if (eMsgID == EnWndMsgID.MSG_TEAMP_SEARCH_BY_ID)
		{
			if (objParam != null)
			{
				// The code window opens with the team id as an int payload, and
				// onClickEnsureSCodeJoinTeam later sends that id.
				uiWindows[(int)UIWindowKind.JoinBySCode].SetActive(true);
				iSelTeamId = (int)objParam;
			}  
		}
		else if (eMsgID == EnWndMsgID.MSG_TEAMP_START_GOING)
		{
			// A null payload means the team is waiting: the spinner shows and the rival list is
			// hidden. Enemy data switches to the loading panel with rival cards filled.
			if (objParam == null)
			{
				uiWindows[(int)UIWindowKind.TeamReady].GetComponent<TeamReadyUI>().InitTeamState(true);
				displayOrNotLoadingSprite(true);
				displayOrNotRivalLoadingWindow(false);
			}
			else
			{
				uiWindows[(int)UIWindowKind.TeamReady].GetComponent<TeamReadyUI>().InitTeamState(false);
				openOrCloseLoadingWindow(true);				
				displayOrNotLoadingSprite(false);
				ProtoCmd.SendPVPEnemyDataCmd rev = (ProtoCmd.SendPVPEnemyDataCmd)objParam;
				initRivalLoadingWindow(rev);
				displayOrNotRivalLoadingWindow(true);
			}
		}
		else if (eMsgID == EnWndMsgID.WND_MSG_ARENA_ENTER_ARENA_TIME)
		{
			if (objParam != null)
			{
				ProtoCmd.SendEnterPVPCountDownCmd rev = (ProtoCmd.SendEnterPVPCountDownCmd)objParam;
				enterPvPCountDown((int)rev.count_down);
			}
		}
		else if (eMsgID == EnWndMsgID.MSG_TEAMP_JOIN_TEAM)
		{
			Invoke("worldInviteJoinTeam", 0.3f);
		}
		else if (eMsgID == EnWndMsgID.MSG_TEAMP_EXIT_TEAM_2LO)
		{
			// The team state is set back and the ready and loading seats are rebuilt from
			// TeamWorkNet.RevTeam.
			uiWindows[(int)UIWindowKind.TeamReady].GetComponent<TeamReadyUI>().InitTeamState(false);
			initTeamReadyWindow(TeamWorkNet.GetInstance().RevTeam);
			ProtoCmd.RspSyncRoomCmd revTemp = TeamWorkNet.GetInstance().RevTeam;
			initFriendLoadingWindow(revTemp);
		}
		else if (eMsgID == EnWndMsgID.ID_WND_MSG_UIFRAME_UPDATE_NEW_WND_ID)
		{
			// The payload is the new window id. Main ids return to the lobby view. MyTeam ids show
			// the team view and open the ready panel only when TeamWorkNet.RevTeam exists;
			// otherwise BuildTeam is shown.
			if ((int)objParam == (int)EnWndID.eTeamDragonMain)
			{
				clearTeamItem();
				UIMyTeam.SetActive(false);
				openOrCloseTeamReadyWindow(false);
				UIMain.SetActive(true);
			}
			else if ((int)objParam == (int)EnWndID.eTeamDragonMyTeam)
			{
				UIMain.SetActive(false);
				UIMyTeam.SetActive(true);
				
				if (TeamWorkNet.GetInstance().RevTeam != null)
				{
					initTeamReadyWindow(TeamWorkNet.GetInstance().RevTeam);
					openOrCloseTeamReadyWindow(true);
					buttons[(int)ButtonKind.BuildTeam].SetActive(false);
				}
				else
				{
					openOrCloseTeamReadyWindow(false);
					buttons[(int)ButtonKind.BuildTeam].SetActive(true);
				}
			}
			else if ((int)objParam == (int)EnWndID.eTeamActMain)
			{
				clearTeamItem();
				UIMyTeam.SetActive(false);
				openOrCloseTeamReadyWindow(false);
				UIMain.SetActive(true);
			}
			else if ((int)objParam == (int)EnWndID.eTeamActMyTeam)
			{
				UIMain.SetActive(false);
				UIMyTeam.SetActive(true);
				
				if (TeamWorkNet.GetInstance().RevTeam != null)
				{
					initTeamReadyWindow(TeamWorkNet.GetInstance().RevTeam);
					openOrCloseTeamReadyWindow(true);
					buttons[(int)ButtonKind.BuildTeam].SetActive(false);
				}
				else
				{
					
					openOrCloseTeamReadyWindow(false);
					buttons[(int)ButtonKind.BuildTeam].SetActive(true);
				}
			}
			else if ((int)objParam == (int)EnWndID.eTeamArmyMain)
			{
				clearTeamItem();
				UIMyTeam.SetActive(false);
				openOrCloseTeamReadyWindow(false);
				UIMain.SetActive(true);
			}
			else if ((int)objParam == (int)EnWndID.eTeamArmyMyTeam)
			{
				UIMain.SetActive(false);
				UIMyTeam.SetActive(true);
			
				if (TeamWorkNet.GetInstance().RevTeam != null)
				{
					initTeamReadyWindow(TeamWorkNet.GetInstance().RevTeam);

					openOrCloseTeamReadyWindow(true);
					buttons[(int)ButtonKind.BuildTeam].SetActive(false);
				}
				else
				{
					openOrCloseTeamReadyWindow(false);
					buttons[(int)ButtonKind.BuildTeam].SetActive(true);
				}
			}
		}
		// Every message reports true, whether it was handled or not.
		return true;
	}
}
