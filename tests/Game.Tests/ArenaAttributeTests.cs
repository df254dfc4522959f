// Arena, PvP, teams and rankings; player attributes, skills, ranks and titles: the area's network classes as the
// program's start registers them, on loopback against the game server stand-in (LoopbackGame).
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Reflection;
using ProtoCmd;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	/// <summary>
	/// Shares the xUnit collection Engine with ArenaAttributeTableTests, so xUnit runs the tests of
	/// both classes one at a time rather than in parallel. They share static state such as the
	/// manager singletons, the DictMgr tables and PlayerLoop.ResourcesFolder.
	/// </summary>
	[Collection("Engine")]
	public class ArenaAttributeTests : IDisposable
	{
		/// <summary>
		/// xUnit builds a new instance for each [Fact], so every test gets its own LoopbackGame and
		/// newly made manager objects, and Dispose runs after that test.
		/// </summary>
		private readonly LoopbackGame m_game;

		public ArenaAttributeTests()
		{
			m_game = new LoopbackGame();
			// The managers the scenes hold.
			new GameObject("UI Root").AddComponent<UIManager>();
			new GameObject("PlayerManager").AddComponent<PlayerManager>();
			new GameObject("GlobalRuntimeDataMgr").AddComponent<GlobalRuntimeDataMgr>();
		}

		public void Dispose()
		{
			// Only the loopback game is ended here. Tests that put rows into DictMgr tables or set
			// singleton fields undo them in their own finally blocks.
			m_game.Dispose();
		}

		/// <summary>
		/// Waits for the client to send a line that begins with the given command name and returns
		/// that line, so callers can check its JSON with Assert.Contains. The trailing space in
		/// each prefix keeps a name from matching a longer one that starts the same way. Repeated
		/// calls with one prefix give successive lines, as TeamRoomRequests relies on.
		/// </summary>
		private string WaitPrinted(string start) => m_game.WaitPrinted(start);

		[Fact]
		public void WorldRankCountDownAndRoomReplies_ReachTheirWindows()
		{
			// Each Open registers a recording window under its ID, so window messages that the
			// network code sends to these IDs land in that window's Msgs.
			RecordingWnd arena = RecordingWnd.Open(EnWndID.eArena_Main);
			RecordingWnd board = RecordingWnd.Open(EnWndID.e1v1BattleRank);
			RecordingWnd single = RecordingWnd.Open(EnWndID.ePvPEnterPlay);
			RecordingWnd teams = RecordingWnd.Open(EnWndID.eTeamPvPMain);

			// The world rank reply, asked by the arena window and by the 1v1 board.
			m_game.Receive("RspQueryTopCmd_S {\"players\":[{}]}", () => board.Msgs.Count == 1);
			// The Receive condition watches only the board. The arena check after it expects its
			// message to come from handling the same reply.
			Assert.Equal(new[] { EnWndMsgID.WND_MSG_MESSAGE_TOP_PVP }, board.Msgs);
			Assert.Equal(new[] { EnWndMsgID.WND_MSG_ARENA_GET_WORLD_RANK_INFO }, arena.Msgs);

			// The SinglePVP countdown is expected to send two messages to the ePvPEnterPlay
			// window. Waiting for a count of 2 lets both arrive before their order is compared.
			m_game.Receive("SendEnterPVPCountDownCmd_S {\"type\":\"RoomType_SinglePVP\"}", () => single.Msgs.Count == 2);
			Assert.Equal(new[] { EnWndMsgID.WND_MSG_ARENA_ENTER_ARENA_TIME, EnWndMsgID.WND_MSG_ENTERITEM_BACK_CLOSE }, single.Msgs);

			// The battlefield ranking window's request and its reply.
			RecordingWnd battlefield = RecordingWnd.Open(EnWndID.eBattlefieldRank);
			TeamWorkNet.GetInstance().RequestBattlefieldRankList();
			WaitPrinted("GetBattleScoreRankListClientCmd_C ");
			// An empty data list is still expected to produce the window's init message.
			m_game.Receive("SendBattleScoreRankListCmd_S {\"data\":[]}", () => battlefield.Msgs.Count == 1);
			Assert.Equal(EnWndMsgID.WM_INIT_BATTLE_RANK, battlefield.Msgs[0]);

			m_game.Receive("RspGetRoomListCmd_S {\"type\":\"RoomType_MultiPVP\"}", () => teams.Msgs.Count == 1);
			Assert.Equal(EnWndMsgID.MSG_TEAMP_SHOW_SELF_TEAM_LIST, teams.Msgs[0]);

			// A room's sync makes it the player's room, and its window shows it.
			RecordingWnd mirage = RecordingWnd.Open(EnWndID.eTeamMirage);
			TeamWorkNet team = TeamWorkNet.GetInstance();
			try
			{
				// A sync carrying a room with two players is expected to put the player in a room
				// of that type. The wait ends once IsInTeam turns true.
				m_game.Receive("RspSyncRoomCmd_S {\"type\":\"RoomType_OtherWorld\",\"room\":{\"players\":[{},{}]}}", () => team.IsInTeam());
				Assert.Equal(RoomType.RoomType_OtherWorld, team.TeamType);
				Assert.Equal(EnWndMsgID.MSG_TEAMP_SHOW_SELF_TEAM, mirage.Msgs[0]);
			}
			finally
			{
				// TeamWorkNet is a singleton that outlives the test. Its room, its in-team flag
				// and its type (back to RoomType_PPVE) are reset so later tests start outside any
				// room.
				team.RevTeam = null;
				team.bIfInTeam = false;
				team.TeamType = RoomType.RoomType_PPVE;
			}

			// Only a compete room's cancel closes the arena's PvP room.
			arena.Msgs.Clear();
			// The SinglePVP cancel is pushed without a wait and the MultiPVP one after it is
			// awaited. The exact one-message check then expects nothing to have come from the
			// first.
			m_game.Server.SendLine("SendCancelPVPCmd_CS {\"type\":\"RoomType_SinglePVP\"}");
			m_game.Receive("SendCancelPVPCmd_CS {\"type\":\"RoomType_MultiPVP\"}", () => arena.Msgs.Count > 0);
			Assert.Equal(new[] { EnWndMsgID.WND_MSG_ARENA_SHUT_PVP }, arena.Msgs);
		}

		// Each public array of a window's prefab filled with as many widgets of its element type.
		internal static void FillArrays(object ui, int count)
		{
			foreach (FieldInfo f in ui.GetType().GetFields())
			{
				// Null when the field is not an array. The IsArray test below short-circuits, so
				// that null is never used to build an array.
				Type type = f.FieldType.GetElementType();
				if (!f.FieldType.IsArray || (type != typeof(GameObject) && !typeof(Component).IsAssignableFrom(type))) continue;
				// Every matching array field is replaced, so anything assigned to such a field
				// before the call is lost. The tests therefore wire single widgets only after
				// calling FillArrays.
				Array items = Array.CreateInstance(type, count);
				for (int i = 0; i < count; i++)
				{
					GameObject go = new GameObject(f.Name + i);
					// A GameObject array receives the objects themselves. A component array
					// receives a new component of the element type on each object, and each object
					// is named after the field plus its index, for example labels0 and labels1.
					items.SetValue(type == typeof(GameObject) ? (object)go : go.AddComponent(type), i);
				}
				f.SetValue(ui, items);
			}
		}

		/// <summary>
		/// Parses the name of a non-public enum nested in T into its int value, which the tests use
		/// as an index into the window's arrays. For example, Kind&lt;ArenaPanel&gt;("LabelKind",
		/// "SelfRank") picks that label. If no such nested type exists, GetNestedType returns null
		/// and Enum.Parse throws.
		/// </summary>
		private static int Kind<T>(string enumName, string name) => (int)Enum.Parse(typeof(T).GetNestedType(enumName, BindingFlags.NonPublic), name);

		[Fact]
		public void ArenaOwnRankAndCooldownReplies_ReachTheArenaWindow_WhichShowsTheRankAndCountsTheCooldownDown()
		{
			// The main player's data creates the prop that the arena reply and other updates read.
			// The wait ends once GetMainPlayerProp is no longer null.
			m_game.Receive("UpdatePlayerMainDataClientCmd_S {\"main_player_data\":{\"player_id\":80}}",
				() => PlayerManager.Instance.GetMainPlayerProp() != null);
			ArenaPanel arena = PrefabWindow.Create<ArenaPanel>(UIManager.GetInstance(), EnWndID.eArena_Main);
			FillArrays(arena, 32);
			// Each rival row gets an ItemFighterInfo whose challenge button is an image button on
			// the same object.
			foreach (GameObject rival in arena.goItemRivalInfo) rival.AddComponent<ItemFighterInfo>().m_btnChallenge = rival.AddComponent<UIImageButton>();
			// A reward table row (RewardTable is built from its CSV row).
			RewardTable reward = (RewardTable)System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(typeof(RewardTable));
			reward.iRewardMoney = "700";
			reward.iRewardDiamond = "5";
			reward.iRewardCompetitive = "60";
			DictMgr.GetInstance().mRewardTable[9001] = reward;
			try
			{
				// The reply's index 9001 selects the reward row put in above. Waiting until the
				// money label reads "700" shows that the row was read, and the rank label is then
				// expected to contain the reply's rank 12.
				m_game.Receive("RspQuerySelfCmd_S {\"player\":{\"rank\":12},\"index\":9001}",
					() => arena.labels[Kind<ArenaPanel>("LabelKind", "RewardMoney")].text == "700");
				Assert.Contains("12", arena.labels[Kind<ArenaPanel>("LabelKind", "SelfRank")].text);

				// 125 s left: the clock shows 02:04 a second later.
				UILabel clock = arena.labels[Kind<ArenaPanel>("LabelKind", "ChanceTime")];
				m_game.Receive("RspGetPVAIFightCDCmd_S {\"remain\":125}", () => clock.text == "02:04");
				// The arena's main sub-window is expected to be shown by the time the cooldown has
				// counted.
				Assert.True(arena.uiWindows[Kind<ArenaPanel>("UIWindowKind", "ArenaMainWindow")].activeSelf);
			}
			finally
			{
				// Removes the borrowed row so the shared DictMgr table is as it was for the next
				// test.
				DictMgr.GetInstance().mRewardTable.Remove(9001);
			}
		}

		[Fact]
		public void MultiPlayerResult_ReachesTheResultWindow_WhichFillsBothSidesAndShowsTheOwnSidesOutcome()
		{
			new GameObject("TipsMessageMgr").AddComponent<TipsMessageMgr>();
			m_game.Receive("UpdatePlayerMainDataClientCmd_S {\"main_player_data\":{\"player_id\":81}}",
				() => PlayerManager.Instance.GetMainPlayerProp() != null);
			// The main player's name is set to match the loser entry in the reply, so the player
			// is on the losing side.
			PlayerManager.Instance.GetMainPlayerProp().name = "Ann";
			MultiPvPResultMain result = PrefabWindow.Create<MultiPvPResultMain>(UIManager.GetInstance(), EnWndID.eTeamActPvP_Result);
			// Three rows per side; below, each row gets six labels, and labels[5] carries the
			// score.
			FillArrays(result, 3);
			// Starts hidden, so its activation by the window signals that the settlement has been
			// handled.
			result.goResultSprite.gameObject.SetActive(false);
			foreach (GameObject row in result.goFriendItem.Concat(result.goRivalItem))
			{
				ItemMultiPvP item = row.AddComponent<ItemMultiPvP>();
				FillArrays(item, 6);
				item.goSelSelf = new GameObject("goSelSelf");
				// Starts hidden, so an active marker afterwards shows that the window switched it
				// on.
				item.goSelSelf.SetActive(false);
			}

			// Names travel as UTF-8 bytes ("Ann", "Bob").
			m_game.Receive("FbBattleFieldSettlementDataCmd_S {\"winner\":[{\"name\":\"Qm9i\",\"kill_num\":4,\"score\":30}],\"loser\":[{\"name\":\"QW5u\",\"score\":0}]}",
				() => result.goResultSprite.gameObject.activeSelf);
			// The winner list is expected to fill goFriendItem, and row 0 shows the name, the kill
			// count 4 and the score with a plus sign, "+30".
			ItemMultiPvP winner = result.goFriendItem[0].GetComponent<ItemMultiPvP>();
			Assert.Equal(new[] { "Bob", "4", "+30" }, new[] { winner.labels[0].text, winner.labels[1].text, winner.labels[5].text });
			// The main player's name is in the loser list, so the self marker is expected on that
			// rival row, and the result sprite is set to the one for the own side's outcome.
			Assert.True(result.goRivalItem[0].GetComponent<ItemMultiPvP>().goSelSelf.activeSelf);
			Assert.Equal("guankajiesuan_zhandoushibai", result.goResultSprite.spriteName);
		}

		[Fact]
		public void MultiPlayerResult_InTheMainCityOrTheLegionScene_OpensNoResultWindow()
		{
			new GameObject("TipsMessageMgr").AddComponent<TipsMessageMgr>();
			RecordingWnd head = RecordingWnd.Open(EnWndID.eFightHead);
			RecordingWnd result = RecordingWnd.Open(EnWndID.eTeamActPvP_Result);
			// Each pass sets the game state and then sends an empty settlement.
			foreach (var state in new[] { GlobalRuntimeDataMgr.GameState.MainCity, GlobalRuntimeDataMgr.GameState.LegionScene })
			{
				GlobalRuntimeDataMgr.GetInstance().SetGameState(state);
				// Cleared on each pass, so the wait below needs a new message from this pass's
				// settlement.
				head.Msgs.Clear();
				m_game.Receive("FbBattleFieldSettlementDataCmd_S {}", () => head.Msgs.Count > 0);
				// Past the tips delay of 0.55 s.
				EngineLoop.RunFrames(30);
				// result.Msgs is never cleared, so after the second pass this check covers both
				// states.
				Assert.Empty(result.Msgs);
			}
		}

		[Fact]
		public void DragonRewardChoice_PricesTheCountAndDifficultyChosen_AndCreatesTheDragonRoomWithThem()
		{
			// Drop table rows by count * 10 + difficulty.
			Dictionary<int, DragonDropInfo> drops = DictMgr.GetInstance().DragonDropDic;
			foreach (int key in new[] { 11, 21, 22 })
			{
				drops[key] = (DragonDropInfo)System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(typeof(DragonDropInfo));
				// Each price is its key times 100, so a price label tells which row was read: 11
				// gives 1100, 21 gives 2100 and 22 gives 2200.
				drops[key].iCostMoney = key * 100;
			}
			try
			{
				GameObject go = new GameObject("DragonSelReward");
				DragonSelRewardUI ui = go.AddComponent<DragonSelRewardUI>();
				go.AddComponent<ScaleTweenOn>();
				FillArrays(ui, 11);
				ui.goSelIcon = new GameObject("goSelIcon").AddComponent<UISprite>();
				ui.labels[0].text = "1";
				ui.bIfDragonSingleSel = true;
				EngineLoop.RunFrames(1);
				// After one frame, with a count of 1 and the starting difficulty, row 11 is
				// priced: 1100.
				Assert.Equal("1100", ui.labels[1].text);

				UIEventListener.Get(ui.buttons[0]).onClick(ui.buttons[0]);
				// buttons[0] raises the count to 2, so row 21 is read: 2100.
				Assert.Equal(new[] { "2", "2100" }, new[] { ui.labels[0].text, ui.labels[1].text });
				UIEventListener.Get(ui.buttons[4]).onClick(ui.buttons[4]);
				// buttons[4] selects difficulty 2, so row 22 is read (2200) and the selection icon
				// changes.
				Assert.Equal("2200", ui.labels[1].text);
				Assert.Equal("dragonblue", ui.goSelIcon.spriteName);

				UIEventListener.Get(ui.buttons[7]).onClick(ui.buttons[7]);
				string create = WaitPrinted("ReqCreateRoomCmd_C ");
				Assert.Contains("\"type\":\"RoomType_DragonLand\"", create);
				// buttons[7] creates the room, with the count as extra and the difficulty as
				// extra2.
				Assert.Contains("\"extra\":2", create);
				Assert.Contains("\"extra2\":2", create);
			}
			finally
			{
				// Clears the whole DragonDropDic, not just the three rows added here.
				drops.Clear();
			}
		}

		[Fact]
		public void ArenaTeamTip_OpensTheQuickArenaWhileMatching_AndTheBootyWindowOnceItShowsMembers()
		{
			RecordingWnd quick = RecordingWnd.Open(EnWndID.eQuickArena);
			RecordingWnd booty = RecordingWnd.Open(EnWndID.eBooty);
			// Both windows start hidden, so whichever one is active after a click is the one the
			// tip opened.
			quick.gameObject.SetActive(false);
			booty.gameObject.SetActive(false);
			TipsTeam tip = PrefabWindow.Widget<TipsTeam>(new GameObject("TipsTeam"));
			EngineLoop.RunFrames(1);

			// A member count of 1 with the single-queue subtype is expected to make a click open
			// the quick arena.
			tip.InitLabelInfo(RoomType.RoomType_MultiPVP, 1, RoomSubType.RoomSubType_SingleQueue);
			UIEventListener.Get(tip.goSprite).onClick(tip.goSprite);
			Assert.True(quick.gameObject.activeSelf);
			quick.gameObject.SetActive(false);

			// The same tip, re-initialised with the room's member count.
			tip.InitLabelInfo(RoomType.RoomType_MultiPVP, 2);
			UIEventListener.Get(tip.goSprite).onClick(tip.goSprite);
			Assert.True(booty.gameObject.activeSelf);
			Assert.False(quick.gameObject.activeSelf);
		}

		[Fact]
		public void LockedRoom_ItsRowOpensThePasscodeBoxOfItsTypesTeamWindow_WhichJoinsWithTheRoomsId()
		{
			TeamPvPMain teams = PrefabWindow.Create<TeamPvPMain>(UIManager.GetInstance(), EnWndID.eTeamArmyMain);
			FillArrays(teams, 11);
			teams.labels[Kind<TeamPvPMain>("LabelKind", "TeamName")].text = "Wolves";
			GameObject codeBox = teams.uiWindows[Kind<TeamPvPMain>("UIWindowKind", "JoinBySCode")];
			codeBox.AddComponent<ScaleTweenOn>();
			// Starts hidden so that the row's click showing it can be seen; the ScaleTweenOn added
			// above is on it before it is shown.
			codeBox.SetActive(false);
			UIManager.GetInstance().ShowWndUI(EnWndID.eTeamArmyMain);
			TeamItemInfo row = PrefabWindow.Widget<TeamItemInfo>(new GameObject("row"));
			FillArrays(row, 6);
			row.buttonJoin.AddComponent<UIImageButton>();
			EngineLoop.RunFrames(1);

			// Room id 27 of type RoomType_PPVE; both values are expected to reach the join
			// request.
			row.InitInfo(27, "Foxes", "Bo", 0, 1, RoomType.RoomType_PPVE, 0, 0, 10);
			row.InitSuo();
			// After InitSuo, the row's join click is expected to show the team window's code box.
			UIEventListener.Get(row.buttonJoin).onClick(row.buttonJoin);
			Assert.True(codeBox.activeSelf);
			teams.labels[Kind<TeamPvPMain>("LabelKind", "JoinSCode")].text = "4321";
			GameObject ensure = teams.buttons[Kind<TeamPvPMain>("ButtonKind", "EnsureSCodeUI")];
			// The code typed into the JoinSCode label is confirmed, and the join request is
			// expected to carry the row's id and type.
			UIEventListener.Get(ensure).onClick(ensure);
			string join = WaitPrinted("ReqJoinRoomCmd_C ");
			Assert.Contains("\"id\":27", join);
			Assert.Contains("\"type\":\"RoomType_PPVE\"", join);
		}

		[Fact]
		public void ArenaOneOnOneRequests_ReachTheServer_AndTheWinTotalsKeepOnlyTheLatest()
		{
			ArenaNetWork arena = ArenaNetWork.GetInstance();
			arena.RequestGetRival();
			// 7 goes out as charid and 3 as level_id.
			arena.RequestChallengeById(7u, 3u);
			arena.RequestBuyArenaCChances(12);
			arena.RequestClearArenaCD();
			arena.RequestArenaLog();
			// The true argument goes out as is_overdue.
			arena.RequestGetNowPvPReward(true);

			// All six requests are sent first, then their lines are awaited in the same order.
			WaitPrinted("ReqQueryRandomCmd_C ");
			string challenge = WaitPrinted("ReqStartPvAiCmd_C ");
			Assert.Contains("\"charid\":7", challenge);
			Assert.Contains("\"level_id\":3", challenge);
			Assert.Contains("\"id\":12", WaitPrinted("ReqVipRightsBuyCmd_C "));
			WaitPrinted("ReqClearPVAICdCmd_C ");
			WaitPrinted("ReqPvAiFightLog_C ");
			Assert.Contains("\"is_overdue\":true", WaitPrinted("DrawPvpRewardCmd_CS "));

			GlobalRuntimeDataMgr data = GlobalRuntimeDataMgr.GetInstance();
			m_game.Receive("SendPVPDataCmd_S {\"total_num\":9,\"win_num\":4}", () => data.list_PvPWinSum.Contains(4));
			m_game.Receive("SendPVPDataCmd_S {\"total_num\":10,\"win_num\":5}", () => data.list_PvPWinSum.Contains(5));
			// After two updates each list holds one entry, the latest total 10 and the latest win
			// count 5, so an update replaces rather than appends.
			Assert.Equal(new[] { 10 }, data.list_PvPTotalSum);
			Assert.Equal(new[] { 5 }, data.list_PvPWinSum);
		}

		[Fact]
		public void LivePvPRoomRequests_ReachTheServer()
		{
			ArenaNetWork.GetInstance().RequestCreatePvPFb(5u);
			ArenaNetWork.GetInstance().RequestJoinPvPFb();
			ArenaNetWork.GetInstance().RequestCancelPvP(RoomType.RoomType_SinglePVP);

			Assert.Contains("\"level_id\":5", WaitPrinted("RequestCreatePvpFbClientCmd_C "));
			WaitPrinted("RequestJoinPvpFbClientCmd_C ");
			Assert.Contains("\"type\":\"RoomType_SinglePVP\"", WaitPrinted("SendCancelPVPCmd_CS "));
		}

		[Fact]
		public void TeamRoomRequests_ReachTheServer_AndOnlyAClosedRoomCarriesItsPassword()
		{
			TeamWorkNet team = TeamWorkNet.GetInstance();
			// The fighter flag is expected to add Role_Fighter to req_roles. It is reset before
			// the other requests so they are sent without it.
			team.bIfFighter = true;
			try
			{
				// The two creations differ in the second argument (0 and 1) and in the fight
				// value. Only the first, sent with 0, is expected to carry the password 4321 and
				// req_fight 900.
				team.RequestCreateTeam("Wolves", 0u, 900u, 4321u, RoomType.RoomType_PPVE);
				team.RequestCreateTeam("Open", 1u, 0u, 4321u, RoomType.RoomType_PPVE);
			}
			finally
			{
				team.bIfFighter = false;
			}
			team.RequestJoinTeamByCode(8u, 4321u);
			team.RequestGetReady(true, RoomType.RoomType_PPVE);
			team.RequestKickTeamateBySeat(2u, RoomType.RoomType_PPVE);
			team.RequestSingleFb(RoomType.RoomType_PPVE);

			string closed = WaitPrinted("ReqCreateRoomCmd_C ");
			Assert.Contains("\"req_passwd\":4321", closed);
			Assert.Contains("\"req_fight\":900", closed);
			Assert.Contains("\"req_roles\":[\"Role_Fighter\"]", closed);
			// No field of the second creation may hold 4321, so the password is not sent under any
			// name.
			Assert.DoesNotContain("4321", WaitPrinted("ReqCreateRoomCmd_C "));
			Assert.Contains("\"passwd\":4321", WaitPrinted("ReqJoinRoomCmd_C "));
			Assert.Contains("\"ready\":true", WaitPrinted("ReqReadyCmd_C "));
			Assert.Contains("\"seat\":2", WaitPrinted("ReqKickMemberCmd_C "));
			WaitPrinted("ReqSingleQueueCmd_C ");
		}

		[Fact]
		public void AttributeUpdates_KeepMoneyLevelStaminaAndCreditsCurrent()
		{
			GlobalPlayerMoney money = GlobalRuntimeDataMgr.g_GlobalPlayerMoney;
			// The player's money object is shared, so its coins and diamonds are saved here and
			// put back in finally.
			ulong savedCoin = money.Money, savedDiamond = money.Diamond;
			try
			{
				// The main player's data makes the main player prop the others update.
				m_game.Receive("UpdatePlayerMainDataClientCmd_S {\"main_player_data\":{\"player_id\":77}}",
					() => PlayerManager.Instance.GetMainPlayerProp() != null);
				FightProp prop = PlayerManager.Instance.GetMainPlayerProp();

				// The money array's first value is expected to become Money (500) and its second
				// Diamond (30).
				m_game.Receive("RefreshMoneyDataClientCmd_S {\"money\":[500,30]}", () => money.Money == 500);
				Assert.Equal(30ul, money.Diamond);

				// Stamina is set to 50 first, so an update to 62 gives a change of 12 to the
				// event.
				prop.IPhysical = 50;
				int change = 0;
				EventsMgr.CommonEvent changed = e => change = (int)e;
				EventsMgr.GetInstance().AttachEvent("UPDATE_BODY_STRENGTH_CHANGE", changed);
				m_game.Receive("UpdatePhysicalClientCmd_S {\"physical\":62,\"count_down\":90,\"num\":2}", () => prop.IPhysical == 62);
				// Detached before the asserts, so the handler does not stay attached to the
				// EventsMgr singleton after the test.
				EventsMgr.GetInstance().DetachEvent("UPDATE_BODY_STRENGTH_CHANGE", changed);
				Assert.Equal(12, change);
				Assert.Equal(90, AddActivity.m_nRestAddValueCountDown);

				m_game.Receive("UpdateLevelExpDataClientCmd_S {\"level\":31,\"exp\":400}", () => prop.level == 31);
				// arena_credits is expected to set AthleticsPoint, and courage to set
				// m_IBattleScore.
				m_game.Receive("UpdateCreditsClientCmd_S {\"arena_credits\":640}", () => prop.AthleticsPoint == 640);
				m_game.Receive("UpdateCourageClientCmd_S {\"courage\":88}", () => prop.m_IBattleScore == 88);
			}
			finally
			{
				money.Money = savedCoin;
				money.Diamond = savedDiamond;
			}
		}

		[Fact]
		public void BuyingStamina_CountsTheServersPurchasesAgainstTheVipCap_AndSendsTheCount()
		{
			// A folder unique to this run, removed in finally, so that Resources loads read only
			// the table written here.
			string folder = Path.Combine(Path.GetTempPath(), "game-tests-attr-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path.Combine(folder, "Csv"));
			// A description line, the column names, a types line, then row 20003: V0 is 3, V1 is
			// 5, and V2 to V15 are 9. With VIPlvl 1 set below, the cap read is 5.
			File.WriteAllText(Path.Combine(folder, "Csv", "VIP.csv"), "description\nID,Name,"
				+ string.Join(",", Enumerable.Range(0, 16).Select(i => "V" + i)) + "\ntypes\n20003,stamina,3,5,"
				+ string.Join(",", Enumerable.Repeat("9", 14)) + "\n");
			// PlayerLoop.ResourcesFolder is where the loader looks for Csv/VIP.csv.
			PlayerLoop.ResourcesFolder = folder;
			try
			{
				DictMgr.GetInstance().LoadVIPLimitData();
				m_game.Receive("UpdatePlayerMainDataClientCmd_S {\"main_player_data\":{\"player_id\":79}}",
					() => PlayerManager.Instance.GetMainPlayerProp() != null);
				PlayerManager.Instance.GetMainPlayerProp().VIPlvl = 1;
				// The server's stamina update tells how many purchases were made today.
				m_game.Receive("UpdatePhysicalClientCmd_S {\"physical\":50,\"num\":2}",
					() => PlayerManager.Instance.GetMainPlayerProp().IPhysical == 50);

				// The dialog as its prefab holds it; Show runs init on the new instance.
				GameObject go = new GameObject("AddActivity");
				AddActivity dialog = go.AddComponent<AddActivity>();
				foreach (string label in new[] { "m_LabelTitle", "m_LabelContext", "m_LabelNum", "m_LabelGem", "m_labelCurBuyTotal", "m_labelToPaybuyCount" })
				{
					// The dialog's public widget fields are filled by name through reflection, a
					// label for each label field and a bare GameObject for each button and layer.
					typeof(AddActivity).GetField(label).SetValue(dialog, new GameObject(label).AddComponent<UILabel>());
				}
				foreach (string button in new[] { "m_BtnAdd", "m_BtnMinus", "m_BtnOk", "m_BtnCencel", "m_Block", "m_btnToPay", "m_goBuyLayer", "m_goToPayLayer" })
				{
					typeof(AddActivity).GetField(button).SetValue(dialog, new GameObject(button));
				}
				// init is non-public, so it is invoked through reflection on this instance.
				typeof(AddActivity).GetMethod("init", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, null);
				EngineLoop.RunFrames(1);
				Assert.True(dialog.m_goBuyLayer.activeSelf);

				// Five allowed at VIP 1, two bought: at most three more, each dearer than the last.
				for (int i = 0; i < 4; i++) UIEventListener.Get(dialog.m_BtnAdd).onClick(dialog.m_BtnAdd);
				Assert.Equal("3", dialog.m_LabelNum.text);
				Assert.Equal("300", dialog.m_LabelGem.text);
				UIEventListener.Get(dialog.m_BtnOk).onClick(dialog.m_BtnOk);
				// The purchase is expected to carry the chosen count, 3, as physical.
				Assert.Contains("\"physical\":3", WaitPrinted("BuyPhysicalClientCmd_C "));
				Assert.Equal(90, AddActivity.Value);
			}
			finally
			{
				// AddActivity.Value is static, so it is reset to 0 for later tests.
				AddActivity.Value = 0;
				DictMgr.GetInstance().m_dicVIPLimitData.Remove(20003);
				Directory.Delete(folder, true);
			}
		}

		[Fact]
		public void Skills_RequestsReachTheServer_AndTheServersSkillListFillsTheHotbar()
		{
			SkillLearnNetWork.GetInstance().SendSkillLvUp(3001u);
			// 3002 with slot 2 goes out as grid_index 2.
			SkillLearnNetWork.GetInstance().SendSkillChange(3002u, 2);
			Assert.Contains("\"skill_id\":3001", WaitPrinted("RequestSkillLevelUpClientCmd_C "));
			Assert.Contains("\"grid_index\":2", WaitPrinted("RequestSwapSkillClientCmd_C "));

			SkillDataMgr skills = SkillDataMgr.GetInstance();
			RecordingWnd window = RecordingWnd.Open(EnWndID.eSkill_Main);
			RecordingWnd altar = RecordingWnd.Open(EnWndID.eSkill_Blood);
			try
			{
				// The login's skill list; a grid index of 100 is off the hotbar.
				m_game.Receive("RefreshSkillSkillClientCmd_S {\"skills\":[{\"base\":{\"id\":3001},\"grid_index\":0},{\"base\":{\"id\":3002},\"grid_index\":100}]}",
					() => skills.m_SkillInfoDic.Count == 2);
				// Slot 0 holds 3001 and slot 2 is still 0, because grid index 100 puts 3002 on no
				// slot.
				Assert.Equal(new[] { 3001, 0, 0 }, skills.slotArray.Take(3));
				// The swap's reply moves the skill onto the hotbar.
				m_game.Receive("UpdateSkillClientCmd_S {\"skill\":{\"base\":{\"id\":3002},\"grid_index\":2}}", () => skills.slotArray[2] == 3002);
				// Removing 3001 empties its slot.
				m_game.Receive("RemoveSkillClientCmd_S {\"skill_id\":3001}", () => skills.slotArray[0] == 0);
				m_game.Receive("RspSkillLevelUpClientCmd_S {\"skill_id\":3002}", () => window.Msgs.Contains(EnWndMsgID.WND_MSG_SKILL_LevelUp));

				// The blood altar's own research: its award flag lights the skill window's badge.
				m_game.Receive("SendMyGeneResearchClientCmd_S {\"can_take_award\":true}", () => altar.Msgs.Count == 1);
				// The reply's award flag is expected to set is_CanGet and send the altar window
				// its message.
				Assert.True(skills.is_CanGet);
				Assert.Equal(EnWndMsgID.WND_MSG_SKILL_SEND_MY_GENE_RESEARCH, altar.Msgs[0]);
			}
			finally
			{
				skills.m_SkillInfoDic.Clear();
				Array.Clear(skills.slotArray, 0, skills.slotArray.Length);
				skills.is_CanGet = false;
				// After the flag is cleared, the prompt for the altar window is recomputed so it
				// no longer reflects this test's flag.
				skills.UpdatePromptByWndID(EnWndID.eSkill_Blood);
			}
		}

		[Fact]
		public void MilitaryRank_TrainAndPromoteReachTheServer_AndTheRankInfoReachesTheManagerAndThePlayer()
		{
			// true goes out as is_ten.
			MilitaryRankMgr.Instance.RequestTrainRank(true);
			MilitaryRankMgr.Instance.RequestMRankUpgrade();
			Assert.Contains("\"is_ten\":true", WaitPrinted("ReqTrainMRankClientCmd_C "));
			WaitPrinted("ReqPromoteMRankClientCmd_C ");

			m_game.Receive("UpdatePlayerMainDataClientCmd_S {\"main_player_data\":{\"player_id\":78}}",
				() => PlayerManager.Instance.GetMainPlayerProp() != null);
			RecordingWnd window = RecordingWnd.Open(EnWndID.eMilitaryRank);
			// Cleared, so the reply below is handled as the first rank info.
			MilitaryRankMgr.Instance.m_rankInfo = null;
			try
			{
				// The first info opens the panel; a prestige change in the same stage refreshes it.
				m_game.Receive("SendInfoMRankClientCmd_S {\"stage\":2,\"prestige\":300}", () => window.Msgs.Count == 1);
				Assert.Null(MilitaryRankMgr.Instance.lastRank);
				Assert.Equal(2u, PlayerManager.Instance.GetMainPlayerProp().m_uMilitaryStage);
				m_game.Receive("SendInfoMRankClientCmd_S {\"stage\":2,\"prestige\":250}", () => window.Msgs.Count == 2);
				Assert.Equal(new[] { EnWndMsgID.WND_MSG_MILITARY_RANK_UPGRADE, EnWndMsgID.WND_MSG_MILITARY_INIT_PANEL }, window.Msgs);
				// After the second info (prestige 250), lastRank holds the previous info's
				// prestige, 300.
				Assert.Equal(300u, MilitaryRankMgr.Instance.lastRank.prestige);
			}
			finally
			{
				MilitaryRankMgr.Instance.m_rankInfo = null;
				MilitaryRankMgr.Instance.lastRank = null;
			}
		}

		[Fact]
		public void Titles_TheUseRequestReachesTheServer_AndTheListsFollowGainedAndLostTitles()
		{
			HonourNameNetWork.GetInstance().SendMessageToRequestUseHonourNameID(new ReqUseTitleClientCmd { title_id = 5 });
			Assert.Contains("\"title_id\":5", WaitPrinted("ReqUseTitleClientCmd_C "));

			// The main actor's view with its name plate under HUDRoot (the name plate prefab: a label, the title and rank icons).
			m_game.Receive("UpdatePlayerMainDataClientCmd_S {\"main_player_data\":{\"player_id\":82}}",
				() => PlayerManager.Instance.GetMainPlayerProp() != null);
			HUDRoot hud = new GameObject("HUDRoot").AddComponent<HUDRoot>();
			hud.m_goPlayerName = new GameObject("PlayerName");
			new GameObject("Label").AddComponent<UILabel>().transform.parent = hud.m_goPlayerName.transform;
			foreach (string sprite in new[] { "HonourSprite", "spriteMilitary" }) new GameObject(sprite).AddComponent<UISprite>().transform.parent = hud.m_goPlayerName.transform;
			GameObject actor = new GameObject("MainActor");
			// The object is inactive while HUDTextPoint is added and its prefab set. In Unity, a
			// component added to an inactive object gets Awake and OnEnable only on activation, so
			// they run with the prefab already in place.
			actor.SetActive(false);
			actor.AddComponent<HUDTextPoint>().prefab = new GameObject("hud");
			actor.GetComponent<HUDTextPoint>().prefab.AddComponent<HUDText>();
			actor.SetActive(true);
			EntityViewProp view = actor.AddComponent<EntityViewProp>();
			view.attProp = PlayerManager.Instance.GetMainPlayerProp();
			// The view is registered under 82, the id of the main player created above.
			PlayerManager.Instance.AddSceneView(82, view);
			HonourNameChart chart = (HonourNameChart)System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(typeof(HonourNameChart));
			chart.m_strIcon = "title5";
			// Title 5's chart row names the icon sprite "title5", which the name plate is expected
			// to show.
			DictMgr.GetInstance().m_dicHonourNameChart[5] = chart;

			HonourMgr honour = HonourMgr.GetInstance();
			try
			{
				m_game.Receive("SendTitlesClientCmd_S {\"title_id\":[3,5],\"used_title_id\":5,\"cond_id\":[1,2]}", () => honour.useHonourNameId == 5);
				Assert.Equal(new uint[] { 3, 5 }, honour.GainHonourArray);
				// Exactly one sprite under the HUD is expected to carry title 5's icon; Single
				// throws otherwise.
				UISprite icon = hud.GetComponentsInChildren<UISprite>().Single(s => s.spriteName == "title5");
				Assert.True(icon.gameObject.activeSelf);
				// A title lost that is not worn leaves the worn one.
				m_game.Receive("LostTitleClientCmd_S {\"title_id\":[3],\"cond_id\":[2]}", () => honour.GainHonourArray.Count == 1);
				// After losing title 3 and condition 2, title 5 and condition 1 are left.
				Assert.Equal(new uint[] { 5 }, honour.GainHonourArray);
				Assert.Equal(new uint[] { 1 }, honour.GainHonourCondition);
				Assert.Equal(5, honour.useHonourNameId);
				// Losing the worn one takes it off and off the name plate.
				m_game.Receive("LostTitleClientCmd_S {\"title_id\":[5]}", () => honour.GainHonourArray.Count == 0);
				Assert.Equal(0, honour.useHonourNameId);
				Assert.False(icon.gameObject.activeSelf);
			}
			finally
			{
				DictMgr.GetInstance().m_dicHonourNameChart.Remove(5);
				// Fresh lists and cleared lost-lists, so the HonourMgr singleton holds no titles
				// from this test.
				honour.GainHonourArray = new List<uint>();
				honour.GainHonourCondition = new List<uint>();
				honour.LostHonourNameId.Clear();
				honour.LostHonourCondition.Clear();
				honour.useHonourNameId = 0;
			}
		}

		[Fact]
		public void WarGodIdolRequests_GoOutOnTheirNumberedCommands()
		{
			FightIdolNetWork.GetInstance().ReqSendAresCreate();
			FightIdolNetWork.GetInstance().ReqSendAreaWorship(2);
			FightIdolNetWork.GetInstance().ReqPlayerRankData();
			WaitPrinted("ReqAresCreateClientCmd_C ");
			Assert.Contains("\"worshiptype\":2", WaitPrinted("ReqAresWorshipClientCmd_C "));
			WaitPrinted("ReqPlayerRankDataClientCmd_C ");

			// The replies: the idol's state for its window, and the player's own worship rank.
			RecordingWnd idol = RecordingWnd.Open(EnWndID.eIdol);
			// An optype of 1 with ret 0 is expected to send the idol window its refresh message.
			m_game.Receive("SendAresOpTypeClientCmd_S {\"optype\":1,\"ret\":0}", () => idol.Msgs.Count == 1);
			Assert.Equal(EnWndMsgID.WND_MSG_FIGHT_IDOL_FRESH, idol.Msgs[0]);
			try
			{
				m_game.Receive("RspPlayerBeleifRankCmd_S {\"data\":[{\"rank\":4}]}", () => FightIdolNetWork.GetInstance().iMyRank == 4);
				// Besides the player's rank, the reply is expected to fill NeoTopModel's own
				// faith-ranking entry; it is cleared in finally.
				Assert.NotNull(NeoTopModel.GetSingleton().m_myGodOfWarFaithTop);
			}
			finally
			{
				FightIdolNetWork.GetInstance().iMyRank = 0;
				NeoTopModel.GetSingleton().m_myGodOfWarFaithTop = null;
			}
		}

		[Fact]
		public void WingWindowRequests_ReachTheServer_AsTheirCommandsAndDtos()
		{
			// VipWingMain: the high-rank advance button, unlocking the next tier, wearing another tier.
			VipWingNetWork.GetInstance().RequestQuaUpWing(41, 2u);
			VipWingNetWork.GetInstance().RequestUnlockWingById(41);
			VipWingNetWork.GetInstance().RequestSwapWingById(41, 9002);

			string advance = WaitPrinted("WingAdvanceClientCmd_C ");
			Assert.Contains("\"equip_thisid\":41", advance);
			// 41 goes out as equip_thisid and 2 as type.
			Assert.Contains("\"type\":2", advance);
			Assert.Contains("\"equip_thisid\":41", WaitPrinted("ReqWingUnLockCmd_C "));
			Assert.Contains("\"baseid\":9002", WaitPrinted("ReqWingSwapClientCmd_C "));
		}

		[Fact]
		public void RankingRequests_ReachTheServer_ForTheFirstWorldRankingRanks()
		{
			// The boards ask for as many ranks as the GlobalVariables table's WORLD_RANKING.
			string folder = Path.Combine(Path.GetTempPath(), "game-tests-attr-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path.Combine(folder, "Csv"));
			// WORLD_RANKING with VariableInt 20 is the only row in the table.
			File.WriteAllText(Path.Combine(folder, "Csv", "GlobalVariables.csv"),
				"description\nUniqueID,VariableInt,VariableString,VariableFloat\ntypes\nWORLD_RANKING,20,,0\n");
			PlayerLoop.ResourcesFolder = folder;
			try
			{
				DictMgr.GetInstance().LoadGlobalVariablesData();
				// The requests are made while the row is loaded. Their lines are checked after
				// finally, which shows that the end rank is read when each request is built.
				NeoTopModel.GetSingleton().RequestPVPTop();
				NeoTopModel.GetSingleton().RequestTopSacrifice();
				NeoTopModel.GetSingleton().RequestLegionWarTop();
				// Asked with the arena's ranking when the interface starts.
				TeamPVEManager.GetInstance().RequestRankInfo();
			}
			finally
			{
				DictMgr.GetInstance().m_GlobalVariablesDatas.Remove("WORLD_RANKING");
				Directory.Delete(folder, true);
			}

			string pvp = WaitPrinted("ReqQueryTopCmd_C ");
			Assert.Contains("\"start\":1", pvp);
			// The range runs from rank 1 to WORLD_RANKING's 20.
			Assert.Contains("\"end\":20", pvp);
			Assert.Contains("\"end\":20", WaitPrinted("ReqSacrificeRankClientCmd_C "));
			Assert.Contains("\"end\":20", WaitPrinted("ReqGetGuildWarRankClientCmd_C "));
			Assert.Contains("\"type\":\"RankType_Battle\"", WaitPrinted("SendRankClientCmd_CS "));
		}

		[Fact]
		public void DragonRewardChoice_StepsTheDifficultyFromTheOnePickedInTheList()
		{
			Dictionary<int, DragonDropInfo> drops = DictMgr.GetInstance().DragonDropDic;
			// Count 1 with difficulties 1 to 4. The prices are left at zero, since only the chosen
			// difficulty is checked.
			foreach (int key in new[] { 11, 12, 13, 14 })
			{
				drops[key] = (DragonDropInfo)System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(typeof(DragonDropInfo));
			}
			try
			{
				GameObject go = new GameObject("DragonSelReward");
				DragonSelRewardUI ui = go.AddComponent<DragonSelRewardUI>();
				go.AddComponent<ScaleTweenOn>();
				FillArrays(ui, 11);
				ui.goSelIcon = new GameObject("goSelIcon").AddComponent<UISprite>();
				ui.labels[0].text = "1";
				ui.bIfDragonSingleSel = true;
				EngineLoop.RunFrames(1);

				// Up one step from A, then D picked from the list, then down one step: C.
				UIEventListener.Get(ui.buttons[9]).onClick(ui.buttons[9]);
				UIEventListener.Get(ui.buttons[6]).onClick(ui.buttons[6]);
				UIEventListener.Get(ui.buttons[10]).onClick(ui.buttons[10]);
				Assert.Equal(3, ui.iDifficulty);

				UIEventListener.Get(ui.buttons[7]).onClick(ui.buttons[7]);
				// The room is created with the stepped difficulty, 3, as extra2.
				Assert.Contains("\"extra2\":3", WaitPrinted("ReqCreateRoomCmd_C "));
			}
			finally
			{
				drops.Clear();
			}
		}

		[Fact]
		public void WarGodIdol_AnEmptyLastWeekRanking_IsTakenWithoutAnError()
		{
			List<string> errors = new List<string>();
			// Collects only logged lines that mention handling a command, so other logging does
			// not fail the test.
			Action<LogType, string> log = (type, text) => { if (text.Contains("handling command")) errors.Add(text); };
			PlayerLoop.Logged += log;
			try
			{
				// The empty ranking goes out without a wait. The awaited reply after it gives it
				// time to be handled before errors is checked.
				m_game.Server.SendLine("RspLastWeekTopBeliefRankCmd_S {\"data\":[]}");
				m_game.Receive("RspPlayerBeleifRankCmd_S {\"data\":[{\"rank\":4}]}", () => FightIdolNetWork.GetInstance().iMyRank == 4);
				Assert.Empty(errors);
			}
			finally
			{
				// Logged is static, so the handler is removed before other tests log.
				PlayerLoop.Logged -= log;
				FightIdolNetWork.GetInstance().iMyRank = 0;
				NeoTopModel.GetSingleton().m_myGodOfWarFaithTop = null;
			}
		}
	}

	// A window kept by UIManager under its ID (PrefabWindow); it records the messages it gets.
	internal sealed class RecordingWnd : WndBase
	{
		public readonly List<EnWndMsgID> Msgs = new List<EnWndMsgID>();

		public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
		{
			// Every message is recorded in order of arrival, and each is reported as handled.
			Msgs.Add(eMsgID);
			return true;
		}

		public static RecordingWnd Open(EnWndID id) => PrefabWindow.Create<RecordingWnd>(UIManager.GetInstance(), id);
	}

	// The area's tables: CSV text from the Resources folder into DictMgr.
	[Collection("Engine")]
	public class ArenaAttributeTableTests : IDisposable
	{
		private readonly string m_folder;

		public ArenaAttributeTableTests()
		{
			// Each table test starts from a reset engine loop, points Resources at its own temp
			// folder, and in Dispose empties DicMarsInfo and deletes the folder.
			EngineLoop.Reset();
			m_folder = Path.Combine(Path.GetTempPath(), "game-tests-attr-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path.Combine(m_folder, "Csv"));
			PlayerLoop.ResourcesFolder = m_folder;
		}

		public void Dispose()
		{
			DictMgr.GetInstance().DicMarsInfo.Clear();
			Directory.Delete(m_folder, true);
		}

		[Fact]
		public void WarGodIdolLevels_LoadByLevel_WithTheModelQualityOfTheirRank()
		{
			// FightIdolNetWork picks the idol's model quality by the top player's level.
			File.WriteAllText(Path.Combine(m_folder, "Csv", "Mars.csv"),
				"description\nID,Stage,WeightClick,WeightLevel,Rank,Level,Hp,Attack,Defense,Crit,Dodge,Luck,Pierce,RepClick,RepLevel,ItemClick1,ItemLevel1\ntypes\n"
				+ "1,green,10,20,1,1,100,10,5,0,0,0,0,50,100,0,0\n"
				+ "2,blue,10,20,3,2,200,20,10,0,0,0,0,60,120,0,0\n");

			DictMgr.GetInstance().LoadMarsInfo();

			// Assert.Equal compares in order, so the keys are expected in file order, 1 then 2.
			Assert.Equal(new[] { 1, 2 }, DictMgr.GetInstance().DicMarsInfo.Keys);
			// Row 2's Rank column, 3, is expected as iQua, and its Stage column, blue, as strQua.
			Assert.Equal(3, DictMgr.GetInstance().DicMarsInfo[2].iQua);
			Assert.Equal("blue", DictMgr.GetInstance().DicMarsInfo[2].strQua);
		}
	}
}
