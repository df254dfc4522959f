// The legion (guild) area: each job as the program joins it on loopback against the game server stand-in
// (LoopbackGame): finding, applying to and creating a legion, its membership, notice and log, the legion war, the
// stronghold fight, treasures, divination, the legion store and the other-world doors; and the player's guild
// (LegionDetail) with the caps and costs of its level from the Legion table, its applications, the guild store table.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ProtoCmd;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	/// <summary>
	/// Drives the client's legion features against the in-process game server through LoopbackGame.
	/// Most tests either call a network or manager method and wait until the server prints the
	/// command it received, or feed a server line with Receive and run frames until the client's
	/// state shows it was handled. The constructor gives each test its own temporary Resources
	/// folder with a Csv subfolder. WriteTable writes the tables the loaders read into that folder.
	/// Dispose puts back the process-wide singletons the tests change. The last four tests use
	/// LegionDetail and DictMgr directly, with no connection.
	/// </summary>
	[Collection("Engine")]
	public class LegionTests : IDisposable
	{
		/// <summary>
		/// Per-test temporary folder whose name ends in a fresh Guid, so tests never share tables;
		/// Dispose deletes it with everything in it.
		/// </summary>
		private readonly string m_folder;

		public LegionTests()
		{
			EngineLoop.Reset();
			m_folder = Path.Combine(Path.GetTempPath(), "game-tests-legion-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path.Combine(m_folder, "Csv"));
			PlayerLoop.ResourcesFolder = m_folder;
		}

		/// <summary>
		/// LegionNetwork, LegionMgr, DictMgr and TeamWorkNet are singletons that outlive a test, so
		/// the legion state, loaded tables, message boxes and team left here are cleared or reset
		/// for the next test.
		/// </summary>
		public void Dispose()
		{
			LegionNetwork.GetInstance().Detail = new LegionDetail();
			LegionNetwork.GetInstance().PlayerLegionStatus = LegionStatus.Available;
			// The table-only tests call the loaders with no LoopbackGame, so
			// LoopbackGame.FreshTables never runs for them; these rows would otherwise stay for
			// the next test.
			DictMgr.GetInstance().m_dicLegionExp.Clear();
			DictMgr.GetInstance().DicGuildStoreInfo.Clear();
			DictMgr.GetInstance().mWitchDailyWorkTable.Clear();
			DictMgr.GetInstance().m_mapLanguageData.Clear();
			Msgbox.DestroyAll();
			TeamWorkNet.GetInstance().RevTeam = null;
			TeamWorkNet.GetInstance().bIfInTeam = false;
			Directory.Delete(m_folder, true);
		}

		/// <summary>
		/// Writes Csv/&lt;name&gt;.csv as a description line, the column header, a types line and
		/// then one line per row, ending in a newline. The data rows therefore start on the fourth
		/// line. For example, WriteTable("Legion", "ID,...", "2,30,...") gives a four-line file.
		/// </summary>
		private void WriteTable(string name, string columns, params string[] rows)
		{
			string text = "description\n" + columns + "\ntypes\n" + string.Join("\n", rows) + "\n";
			File.WriteAllText(Path.Combine(m_folder, "Csv", name + ".csv"), text);
		}

		// The client on loopback, with the managers the game's scene holds (the UI root's UIManager, the runtime data,
		// PlayerManager), the tips window for its prefab, and Resources pointed back at this test's tables.
		private LoopbackGame StartGame()
		{
			LoopbackGame game = new LoopbackGame();
			PlayerLoop.ResourcesFolder = m_folder;
			new GameObject("UI Root").AddComponent<UIManager>();
			new GameObject("GlobalRuntimeData").AddComponent<GlobalRuntimeDataMgr>();
			new GameObject("TipsMessage").AddComponent<TipsMessageMgr>();
			// A PlayerManager may already exist from an earlier step, so a second one is added
			// only when Instance is null.
			if (PlayerManager.Instance == null) new GameObject("PlayerManager").AddComponent<PlayerManager>();
			return game;
		}

		/// <summary>
		/// Names go over the wire as base64 of their UTF-8 bytes, both in the client's commands and
		/// in the server lines built here. "Leo" becomes "TGVv", so the asserts search for the
		/// encoded form.
		/// </summary>
		private static string Base64(string text)
		{
			return Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(text));
		}

		/// <summary>
		/// A member with only its id set, enough for the application and member lists that match on
		/// id.
		/// </summary>
		private static MemberData Member(uint id)
		{
			MemberData m = new MemberData();
			m.id = id;
			return m;
		}

		[Fact]
		public void FindApplyCreate_TheListAndSearchRepliesFillTheirLists_AndTheRequestsReachTheServer()
		{
			using (LoopbackGame game = StartGame())
			{
				LegionNetwork net = LegionNetwork.GetInstance();
				net.sendRequestLegionList();
				// WaitPrinted drops every printed line until one starts with the prefix, so the
				// waits must follow the order in which the requests were sent.
				game.WaitPrinted("ReqGuildListGuildClientCmd_C ");
				net.ReqSearchLegionByName("Lions", 0);
				Assert.Contains(Base64("Lions"), game.WaitPrinted("ReqGuildFindGuildClientCmd_C "));
				// The search reply fills m_dicSearchLegion; the guild found has level 3 here.
				game.Receive("RspGuildFindGuildClientCmd_S {\"data\":{\"id\":31,\"level\":3}}", () => net.m_dicSearchLegion.ContainsKey(31));

				// A later list refreshes the guild found as well.
				game.Receive("ReplyGuildListGuildClientCmd_S {\"data\":[{\"id\":31,\"level\":4},{\"id\":32}]}", () => net.m_dicQueryLegion.ContainsKey(32));
				// The list reply carried guild 31 at level 4, so the entry the search stored is
				// updated from 3 to 4.
				Assert.Equal(4u, net.m_dicSearchLegion[31].level);

				net.SendApplication(new List<string> { "Lions" });
				Assert.Contains(Base64("Lions"), game.WaitPrinted("ApplyGuildGuildClientCmd_C "));
				net.SendNotApply(31);
				// SendNotApply takes a guild id and sends it as guild_id, not as a name.
				Assert.Contains("\"guild_id\":31", game.WaitPrinted("CancelApplyGuildGuildClientCmd_C "));
				net.SendCreation("Wolves", true);
				string create = game.WaitPrinted("RequestCreateGuildClientCmd_C ");
				Assert.Contains(Base64("Wolves"), create);
				// Passing true to SendCreation is sent as use_money 1.
				Assert.Contains("\"use_money\":1", create);
			}
		}

		[Fact]
		public void Membership_GuildDataMakesThePlayerAMember_MembersLeaveTheApplicants_AndTheOrdersReachTheServer()
		{
			// One Legion row for level 2: MemberNum 30, ViceChairmanNum 2, OfficerNum 4,
			// UpgradeExp 3000, MaxHold 2, UpgradeMoney 9000.
			WriteTable("Legion", "ID,MemberNum,ViceChairmanNum,OfficerNum,UpgradeExp,MaxHold,UpgradeMoney", "2,30,2,4,3000,2,9000");
			using (LoopbackGame game = StartGame())
			{
				// Loaded after StartGame, which points Resources at this test's folder.
				DictMgr.GetInstance().LoadLegionExp();
				LegionNetwork net = LegionNetwork.GetInstance();
				// The base data sends level 2 and no member_limit, so the cap checked below comes
				// from the table row: 30.
				game.Receive("BaseDataGuildClientCmd_S {\"data\":{\"id\":31,\"level\":2,\"name\":\"" + Base64("Lions") + "\",\"leader_name\":\"" + Base64("Leo") + "\",\"money\":500}}",
					() => net.PlayerLegionStatus == LegionStatus.AlreadyIn);
				Assert.Equal("Lions", net.Detail.LegionName);
				Assert.Equal(30, net.Detail.m_iLimitCount);
				Assert.True(LegionMgr.Instance.HasLegion);

				// Two applicants, 7 and 8, wait for handling.
				game.Receive("PlayerApply2OfficerGuildClientCmd_S {\"data\":[{\"id\":7},{\"id\":8}]}", () => net.Detail.ApplicationCount() == 2);
				// Applicant 7 joins the member list, and the applicant list drops it, which leaves
				// one.
				game.Receive("UpdateMemberListGuildClientCmd_S {\"data\":[{\"id\":7,\"position\":1}]}", () => net.Detail.m_dicMember.ContainsKey(7));
				Assert.Equal(1, net.Detail.ApplicationCount());
				// The delete reply takes 7 out of the members again.
				game.Receive("DelMemberListGuildClientCmd_S {\"data\":[{\"id\":7}]}", () => !net.Detail.m_dicMember.ContainsKey(7));

				net.SendAcceptApplication(new List<uint> { 8 }, true);
				Assert.Contains("\"agree\":true", game.WaitPrinted("AcceptPlayerGuildClientCmd_C "));
				net.sendSetRank(8, 2);
				Assert.Contains("\"post\":2", game.WaitPrinted("ChangePositionGuildClientCmd_C "));
				net.SendKickRequest(8);
				Assert.Contains("\"player_id\":8", game.WaitPrinted("KickMemberGuildClientCmd_C "));
				net.SendMakeLeader(8);
				Assert.Contains("\"player_id\":8", game.WaitPrinted("ChangeLeaderGuildClientCmd_C "));
				net.SendQuitLegion();
				game.WaitPrinted("QuitGuildGuildClientCmd_C ");
				// Gives LegionMgr a treasure list, an empty one, before the quit reply arrives.
				game.Receive("RefreshTreasureListClientCmd_S {\"treasure\":[]}", () => LegionMgr.Instance.m_lstTreasure != null);

				// The quit reply leaves the legion and its scene: the client asks to travel back to the main city (13).
				game.Receive("RspQuitGuildGuildClientCmd_S {}", () => net.PlayerLegionStatus == LegionStatus.Available);
				Assert.False(LegionMgr.Instance.HasLegion);
				Assert.Contains("\"transmit_id\":13", game.WaitPrinted("PlayerTransMapCmd_C "));
			}
		}

		[Fact]
		public void Invitation_IsKeptOnlyWhileThePlayerHasNoLegion_AndAcceptingSendsItsLegion()
		{
			using (LoopbackGame game = StartGame())
			{
				LegionNetwork net = LegionNetwork.GetInstance();
				// Clears any invitation left from an earlier test, so the 0 asserted below comes
				// from this test.
				LegionMgr.Instance.InvovleLegionId = 0;
				net.PlayerLegionStatus = LegionStatus.AlreadyIn;
				// The condition holds at once, so this line only sends the invite. Frames are
				// handled in order, so once the score of 1 shows up, the invite has been handled
				// and ignored because the player was already in a legion.
				game.Receive("RspGuildInvitePlayerCmd_S {\"guild_id\":40,\"guild_name\":\"" + Base64("Bears") + "\",\"player_name\":\"" + Base64("Bo") + "\"}", () => true);
				game.Receive("RspGetGuildWarScoreCmd_S {\"score\":1}", () => LegionMgr.Instance.untMyGuildScore == 1);
				Assert.Equal(0u, LegionMgr.Instance.InvovleLegionId);

				net.PlayerLegionStatus = LegionStatus.Available;
				// Now the player has no legion, so the invite's guild id and name are kept.
				game.Receive("RspGuildInvitePlayerCmd_S {\"guild_id\":41,\"guild_name\":\"" + Base64("Bears") + "\",\"player_name\":\"" + Base64("Bo") + "\"}", () => LegionMgr.Instance.InvovleLegionId == 41);
				Assert.Equal("Bears", LegionMgr.Instance.InvolveLegionName);
				net.sendLegionAcceptInvolve();
				Assert.Contains("\"guild_id\":41", game.WaitPrinted("AcceptInviteGuildClientCmd_C "));
			}
		}

		[Fact]
		public void NoticeAndLog_ChangesReachTheServer_AndTheFirstLogBatchReplacesTheLogWhileLaterOnesGoFirst()
		{
			using (LoopbackGame game = StartGame())
			{
				LegionNetwork net = LegionNetwork.GetInstance();
				net.ChangeLegionBaseInfo(ChangeGuildStrInfoGuildClientCmd.Type.Announce, "Meet at nine");
				Assert.Contains(Base64("Meet at nine"), game.WaitPrinted("ChangeGuildStrInfoGuildClientCmd_C "));
				net.SendLegionLvlUp();
				game.WaitPrinted("ReqUpgradeGuildClientCmd_C ");
				net.SendChangeLegionName("Tigers");
				Assert.Contains(Base64("Tigers"), game.WaitPrinted("ReqChangeNameCmd_C "));
				net.sendRequestLegionNews();
				game.WaitPrinted("ReqEventGuildClientCmd_C ");

				// A batch with id 0 replaces the log: entries 1 and 2.
				game.Receive("RspEventGuildClientCmd_S {\"id\":0,\"data\":[{\"data1\":1},{\"data1\":2}]}", () => net.m_lstLegionLog.Count == 2);
				// A batch with a nonzero id goes in front of the log: [1,2] plus [3] gives
				// [3,1,2].
				game.Receive("RspEventGuildClientCmd_S {\"id\":5,\"data\":[{\"data1\":3}]}", () => net.m_lstLegionLog.Count == 3);
				Assert.Equal(new[] { 3, 1, 2 }, net.m_lstLegionLog.ConvertAll(e => e.data1));
				// Another id-0 batch replaces all three entries with the single entry 4.
				game.Receive("RspEventGuildClientCmd_S {\"id\":0,\"data\":[{\"data1\":4}]}", () => net.m_lstLegionLog.Count == 1);
			}
		}

		[Fact]
		public void LegionWar_ReadyGoesAsANumber_AndTheRepliesSetTheReadyStatePhaseAndScore()
		{
			using (LoopbackGame game = StartGame())
			{
				LegionNetwork.GetInstance().LegionWarReady(true);
				// The bool true is sent as the number 1 in the ready field.
				Assert.Contains("\"ready\":1", game.WaitPrinted("ReqGuildWarSetReadyCmd_C "));
				LegionNetwork.GetInstance().ReqLegionWarRankList();
				game.WaitPrinted("ReqGetGuildGroupDataCmd_C ");

				// Each reply sets the fight state from its ready value: 1 sets it and 0 clears it.
				game.Receive("RspGuildWarSetReadyCmd_S {\"ready\":1}", () => LegionMgr.Instance.GetLegionFightState());
				game.Receive("RspGuildWarSetReadyCmd_S {\"ready\":0}", () => !LegionMgr.Instance.GetLegionFightState());
				game.Receive("RspGetGuildWarScoreCmd_S {\"score\":870}", () => LegionMgr.Instance.untMyGuildScore == 870);
			}
		}

		[Fact]
		public void Strongholds_AFullListReplacesThem_AndAnUpdateReplacesTheHoldOfItsId()
		{
			using (LoopbackGame game = StartGame())
			{
				LegionResFightNetWork.GetInstance().OnReqHoldInfo();
				game.WaitPrinted("ReqGetAllStrongHoldInfoCmd_C ");
				LegionResFightMgr mgr = LegionResFightMgr.GetSingleton();
				// ids 0 marks a full list, which replaces the holds with 4 and 5. A field the
				// server leaves out reads as 0, so guild_id is 0 for both.
				game.Receive("RspGetAllStrongHoldInfoCmd_S {\"ids\":0,\"holds\":[{\"id\":4},{\"id\":5}]}", () => mgr.ResHoldsList != null && mgr.ResHoldsList.Count == 2 && mgr.ResHoldsList[1].guild_id == 0);
				// ids 5 marks an update: the hold with id 5 is replaced in place and now belongs
				// to guild 31, and the list stays at two.
				game.Receive("RspGetAllStrongHoldInfoCmd_S {\"ids\":5,\"holds\":[{\"id\":5,\"guild_id\":31}]}", () => mgr.ResHoldsList[1].guild_id == 31);
				Assert.Equal(2, mgr.ResHoldsList.Count);
			}
		}

		[Fact]
		public void Treasures_ListAddAndDeleteComeFromTheServer_AndAppraiseAndDonateReachIt()
		{
			using (LoopbackGame game = StartGame())
			{
				LegionMgr mgr = LegionMgr.Instance;
				// A refresh replaces the list with treasure 1.
				game.Receive("RefreshTreasureListClientCmd_S {\"treasure\":[{\"thisid\":1}]}", () => mgr.m_lstTreasure != null && mgr.m_lstTreasure.Count == 1);
				// An added treasure goes to the front of the list, so index 0 holds treasure 2,
				// and it is marked as new.
				game.Receive("AddTreasureClientCmd_S {\"treasure\":{\"thisid\":2}}", () => mgr.m_lstTreasure.Count == 2);
				Assert.Equal(2u, mgr.m_lstTreasure[0].thisid);
				Assert.True(mgr.IsNewAddTreasure(2));
				// Deleting treasure 2 takes it out of the list and clears its new mark.
				game.Receive("DelTreasureClientCmd_S {\"thisid\":2}", () => mgr.m_lstTreasure.Count == 1);
				Assert.False(mgr.IsNewAddTreasure(2));

				LegionNetwork.GetInstance().AppraisalTreasure(true, 1);
				game.WaitPrinted("IdentifyTreasureClientCmd_C ");
				LegionNetwork.GetInstance().ContributeTresure(1);
				game.WaitPrinted("DonateTreasureClientCmd_C ");
			}
		}

		[Fact]
		public void Divination_TheServerFillsTheFortuneData_AndDrawingAndChangingFateReachIt()
		{
			using (LoopbackGame game = StartGame())
			{
				// The main actor's id is what SendAugury puts in playerid.
				PlayerManager.Instance.m_uintMainActorId = 9001;
				AuguryMgr.GetInstance().SendAugury();
				Assert.Contains("\"playerid\":9001", game.WaitPrinted("AuguryClientCmd_C "));
				AuguryMgr.GetInstance().SendChangeFate(true);
				Assert.Contains("\"is_free\":true", game.WaitPrinted("ChangeFateClientCmd_C "));

				// The refresh creates the fortune data with a draw count of 2; the update below
				// changes it to 3.
				game.Receive("RefreshAuguryListClientCmd_S {\"data\":{\"augury_count\":2,\"free_change_count\":1}}", () => AuguryMgr.GetInstance().m_auguryData != null && AuguryMgr.GetInstance().m_auguryData.augury_count == 2);
				game.Receive("UpdateAuguryDataClientCmd_S {\"data\":{\"augury_count\":3}}", () => AuguryMgr.GetInstance().m_auguryData.augury_count == 3);
			}
		}

		[Fact]
		public void LegionStore_InsideAndOutsideRequestsAndBuysReachTheServer()
		{
			using (LoopbackGame game = StartGame())
			{
				ArmyMallNetWork.GetInstance().ReqGetInsideArmyShopItem();
				game.WaitPrinted("ReqGuildInnerStoreClientCmd_C ");
				ArmyMallNetWork.GetInstance().ReqGetOutsideArmyShopItem();
				game.WaitPrinted("ReqGuildOuterStoreClientCmd_C ");
				ArmyMallNetWork.GetInstance().ReqBuyInsideArmyShopItem(3);
				// Item 3 has to appear somewhere in the buy command's line.
				Assert.Contains("3", game.WaitPrinted("BuyGuildInnerStoreClientCmd_C "));
			}
		}

		[Fact]
		public void OtherWorldDoors_ComeAndGoWithTheServersMessages()
		{
			using (LoopbackGame game = StartGame())
			{
				// A door is kept by its id until a destroy message lists that id.
				game.Receive("SendOtherWorldTransmitCmd_S {\"transmits\":[{\"id\":71}]}", () => LegionMgr.Instance.m_DoorDic.ContainsKey(71));
				game.Receive("SendOtherWorldTransmitDestoryCmd_S {\"id\":[71]}", () => !LegionMgr.Instance.m_DoorDic.ContainsKey(71));
			}
		}

		[Fact]
		public void Dailies_TheGuildsProgressFromTheServerRefreshesTheActivenessOfTheOpenGuildDailies()
		{
			// Rows 601 and 602 are open guild dailies (Type 2, Switch 1) worth 10 and 20
			// activeness. Row 603 is switched off, and row 101 is Type 1. The total is therefore
			// 10 + 20 = 30. Counting 603 would make it 70, and counting 101 would make it 35.
			WriteTable("witch", "id,Desc,TargetValue,Activity,Icon,Type,TaskName,Sort,Switch,RewardType1,RewardType2,Num1,Num2",
				"601,Pray,3,10,i,2,Pray,1,1,0,0,0,0", "602,Dig,5,20,i,2,Dig,2,1,0,0,0,0", "603,Old,1,40,i,2,Old,3,0,0,0,0,0", "101,Daily,1,5,i,1,D,1,1,0,0,0,0");
			using (LoopbackGame game = StartGame())
			{
				// DictMgr's loaders throw on a row they already hold, so the table is cleared
				// before loading.
				DictMgr.GetInstance().mWitchDailyWorkTable.Clear();
				DictMgr.GetInstance().LoadWitchDailyWorkTable();
				// The dailies window as its prefab holds it, with no rows yet.
				UILegionDaily daily = new GameObject("UILegionDaily").AddComponent<UILegionDaily>();
				daily.m_goDailyList = new GameObject("List");
				daily.m_LegionActiveUI = new GameObject("Active").AddComponent<LegionActiveUI>();
				daily.m_LegionActiveUI.m_labelActive = new GameObject("Label").AddComponent<UILabel>();
				daily.m_LegionActiveUI.m_sliderActive = new GameObject("Slider").AddComponent<UISlider>();
				// One frame runs so the window's components start before the server's progress
				// arrives.
				EngineLoop.RunFrames(1);

				// Progress 601 at 3 meets its target of 3 and earns 10. Progress 602 at 4 is under
				// its target of 5 and earns nothing. 603 is off. The label reads 10/30.
				game.Receive("RspGetGuildAttrCmd_S {\"attrs\":[{\"key\":601,\"value\":3},{\"key\":602,\"value\":4},{\"key\":603,\"value\":1}]}",
					() => daily.m_LegionActiveUI.m_labelActive.text == "10/30");
				// 602 reaches 5, so both open dailies count: 10 + 20 makes 30/30.
				game.Receive("RspGetGuildAttrCmd_S {\"attrs\":[{\"key\":602,\"value\":5}]}", () => daily.m_LegionActiveUI.m_labelActive.text == "30/30");
			}
		}

		[Fact]
		public void DigOre_MinesComeFromTheServer_AMinesButtonOpensThePets_AndAPetIsSentToThatMine()
		{
			using (LoopbackGame game = StartGame())
			{
				LegionMineUI ui = PrefabWindow.Create<LegionMineUI>(UIManager.GetInstance(), EnWndID.eLegionDigOre);
				LegionMineMgr mines = LegionMineMgr.GetInstance();
				mines.m_MineDic.Clear();
				// Mine 0 has pet 4 working and mine 1 is free; work_time is stored as well.
				game.Receive("SendMineInfoGuildClientCmd_S {\"work_time\":3,\"data\":[{\"mine_idx\":0,\"working_pet\":4},{\"mine_idx\":1}]}", () => mines.m_MineDic.Count == 2);
				Assert.Equal(3, mines.m_workTime);
				// One mine alone only updates a mine already known.
				game.Receive("SendMineInfoGuildClientCmd_S {\"work_time\":2,\"data\":[{\"mine_idx\":9}]}", () => mines.m_workTime == 2);
				// The single-mine reply still updates work_time, but mine 9 was not known and is
				// not added.
				Assert.False(mines.m_MineDic.ContainsKey(9));

				ItemMine mine = PrefabWindow.Widget<ItemMine>(new GameObject("mine"));
				mine.InitItem(mines.m_MineDic[0]);
				// A mine with a pet working hides its work button.
				Assert.False(mine.m_btnWork.activeSelf);
				mine.InitItem(mines.m_MineDic[1]);
				// The pet panel is closed first, so the check after the click shows that the click
				// opened it.
				ui.m_spritePanel.SetActive(false);
				EngineLoop.RunFrames(1);
				mine.m_btnWork.SendMessage("OnClick");
				Assert.True(ui.m_spritePanel.activeSelf);
				mines.SendLegionMining(4);
				// Pet 4 goes to mine 1, the mine whose button was clicked, not the mine where pet
				// 4 works.
				Assert.Contains("\"mine_idx\":1,\"pet_id\":4", game.WaitPrinted("ReqGuildMinePetWorkClientCmd_C "));
			}
		}

		[Fact]
		public void HeadCard_OnlyTheRoomOwnerMayKick_AndAConfirmedKickSendsTheSeat()
		{
			using (LoopbackGame game = StartGame())
			{
				PlayerManager.Instance.m_uintMainActorId = 9001;
				PlayerManager.Instance.m_mapBasePropDic[9001] = new FightProp(9001) { name = "Leo" };
				MessageBox box = PrefabWindow.PooledMessageBox();
				// The player (9001) is seated at 1 as Leo. The room owner is 9002, someone else.
				game.Receive("RspSyncRoomCmd_S {\"room\":{\"owner\":9002,\"players\":[{\"seat\":1,\"name\":\"" + Base64("Leo") + "\"},{\"seat\":2,\"name\":\"" + Base64("Bo") + "\"}]}}",
					() => TeamWorkNet.GetInstance().RevTeam != null && TeamWorkNet.GetInstance().RevTeam.room.owner == 9002);
				LegionSceneHeadIconPopInfo card = PrefabWindow.Widget<LegionSceneHeadIconPopInfo>(new GameObject("popInfo"));
				card.Init(TeamWorkNet.GetInstance().RevTeam.room.players[1]);
				// The player is not the owner, so the card for Bo hides kicking but offers adding
				// a friend.
				Assert.False(card.kickOutButton.activeSelf);
				Assert.True(card.addFriendButton.activeSelf);

				// The player becomes the owner, so the same card now offers kicking.
				TeamWorkNet.GetInstance().RevTeam.room.owner = 9001;
				card.Init(TeamWorkNet.GetInstance().RevTeam.room.players[1]);
				Assert.True(card.kickOutButton.activeSelf);
				EngineLoop.RunFrames(1);
				card.kickOutButton.SendMessage("OnClick");
				// Confirming the pooled box sends the kick for seat 2, Bo's seat.
				box.MsgBoxCallback(MessageBox.EnButtonClick.eYes);
				Assert.Contains("\"seat\":2", game.WaitPrinted("ReqKickMemberCmd_C "));

				// The player's own card offers leaving, or dissolving to the owner.
				card.Init(TeamWorkNet.GetInstance().RevTeam.room.players[0]);
				Assert.True(card.dissolveTeamButton.activeSelf);
				Assert.False(card.kickOutButton.activeSelf || card.leaveTeamButton.activeSelf);
			}
		}

		[Fact]
		public void OtherWorldRanking_TheWindowAsksForIt_AndTheListGivesTheRankOfThePlayersLegion()
		{
			// The Hint row that gives the rank label its format, Rank {0}.
			WriteTable("Hint", "UniqueID,CH_Desc,EN_Desc", "TEXT_MY_RANK,Rank {0},Rank {0}");
			using (LoopbackGame game = StartGame())
			{
				DictMgr.GetInstance().LoadHidDic();
				UIOtherWorldRank ui = PrefabWindow.Create<UIOtherWorldRank>(UIManager.GetInstance(), EnWndID.eLegionOtherWorldRank);
				ui.m_goList.AddComponent<UIGrid>();
				PrefabWindow.Widget<OtherWorldRankItem>(ui.m_goRankItemPrefab);
				UIManager.GetInstance().ShowWndUI(EnWndID.eLegionOtherWorldRank);
				game.WaitPrinted("GetOtherWorldRankListClientCmd_C ");

				// The player's legion is Lions; the rank is found by its name.
				game.Receive("BaseDataGuildClientCmd_S {\"data\":{\"id\":31,\"name\":\"" + Base64("Lions") + "\"}}", () => LegionMgr.Instance.HasLegion);
				string rows = "[{\"name\":\"" + Base64("Bears") + "\",\"score\":90},{\"name\":\"" + Base64("Lions") + "\",\"score\":80}]";
				// Lions is the second of the two rows, so the label shows Rank 2 and the list has
				// one item per row.
				game.Receive("SendOtherWorldScoreRankListCmd_S {\"data\":" + rows + "}", () => ui.m_labelUserRank.text == "Rank 2");
				Assert.Equal(2, ui.m_goList.transform.childCount);
				// Without Lions in the list, the label shows the key TEXT_NO_IN_RANKLIST itself,
				// as the Hint table written here has no row for it.
				game.Receive("SendOtherWorldScoreRankListCmd_S {\"data\":[{\"name\":\"" + Base64("Bears") + "\"}]}", () => ui.m_labelUserRank.text == "TEXT_NO_IN_RANKLIST");
			}
		}

		[Fact]
		public void FinalBattle_TheMembersReplyPutsThePlayersLegionOnTheLeft()
		{
			using (LoopbackGame game = StartGame())
			{
				// The player's legion is 31. It arrives as the invitee but has to appear on the
				// left side (legion 1).
				LegionNetwork.GetInstance().Detail.LegionId = 31;
				UILegionFinalBattle ui = PrefabWindow.Create<UILegionFinalBattle>(UIManager.GetInstance(), EnWndID.eLegionFinalBattle);
				ui.m_golegion1MemberGrid.AddComponent<UIGrid>();
				ui.m_golegion2MemberGrid.AddComponent<UIGrid>();
				PrefabWindow.Widget<UILegionFinalBattleMemberItem>(ui.m_goLegionMemberPrefab);
				string foe = "{\"guildid\":40,\"name\":\"" + Base64("Bears") + "\",\"score\":7,\"members\":[{\"name\":\"" + Base64("Bo") + "\",\"ready\":1},{\"name\":\"" + Base64("Bea") + "\"}]}";
				string own = "{\"guildid\":31,\"name\":\"" + Base64("Lions") + "\",\"score\":5,\"members\":[{\"name\":\"" + Base64("Leo") + "\"}]}";
				// Bears sends the invite, with score 7 and two members, the first of them ready.
				// Lions is invited, with one member.
				game.Receive("RspSyncMemberToClientCmd_S {\"inviter\":" + foe + ",\"invitee\":" + own + "}", () => ui.m_labelFightLegion1.text == "Lions");
				Assert.Equal("Bears", ui.m_labelFightLegion2.text);
				Assert.Equal("7", ui.m_labelLegion2Integral.text);
				Assert.Equal(2, ui.m_golegion2MemberGrid.transform.childCount);
				// The ready member's state label is set to the key LEGION_FINALBATTLE_READY.
				Assert.Equal("LEGION_FINALBATTLE_READY", ui.m_golegion2MemberGrid.GetComponentInChildren<UILegionFinalBattleMemberItem>().m_labelState.text);
				Assert.Equal("Leo", ui.m_golegion1MemberGrid.GetComponentInChildren<UILegionFinalBattleMemberItem>().m_labelPName.text);
			}
		}

		[Fact]
		public void WarRanking_TheWarWindowAsksForIt_AndTheGuildRankingReplyFillsItsList()
		{
			using (LoopbackGame game = StartGame())
			{
				// The player's legion name, which the list reply is checked against.
				LegionNetwork.GetInstance().Detail.LegionName = "Lions";
				UILegionFight ui = PrefabWindow.Create<UILegionFight>(UIManager.GetInstance(), EnWndID.eLegionFight);
				ui.m_goLegionList.AddComponent<UIGrid>();
				ui.m_goLegionList.transform.parent = new GameObject("panel").transform;
				PrefabWindow.Widget<LegionFightLegionItem>(ui.m_goLegionPrefab);
				UIManager.GetInstance().ShowWndUI(EnWndID.eLegionFight);
				game.WaitPrinted("ReqGetGuildWarRankClientCmd_C ");

				string rows = "[{\"name\":\"" + Base64("Bears") + "\",\"war_score\":90},{\"name\":\"" + Base64("Lions") + "\",\"war_score\":80}]";
				// The rows stay in the server's order, Bears at 90 and then Lions at 80, and each
				// one becomes a list item.
				game.Receive("RspLevelRankGuildClientCmd_S {\"type\":\"RankGuild_War\",\"data\":" + rows + "}", () => ui.m_goLegionList.transform.childCount == 2);
				Assert.Equal(2, LegionMgr.Instance.m_lstLegionRank.Count);
				LegionFightLegionItem[] items = ui.m_goLegionList.GetComponentsInChildren<LegionFightLegionItem>();
				Assert.Equal(new[] { "Bears", "Lions" }, items.Select(i => i.m_labelName.text));
				Assert.Equal("80", items[1].m_labelScore.text);
			}
		}

		[Fact]
		public void GuildLevelGivesCapsAndUpgradeCostFromLegionTable()
		{
			// Two level rows. Level 1 gives caps 20/1/2, needs 1000 exp and costs 5000. Level 2
			// gives caps 30/2/4, needs 3000 exp and costs 9000.
			WriteTable("Legion", "ID,MemberNum,ViceChairmanNum,OfficerNum,UpgradeExp,MaxHold,UpgradeMoney",
				"1,20,1,2,1000,1,5000",
				"2,30,2,4,3000,2,9000");
			DictMgr.GetInstance().LoadLegionExp();

			// No member_limit from the server: the level's MemberNum is the cap.
			LegionDetail detail = new LegionDetail();
			detail.LegionLvl = 2;
			detail.CalculateLimitCount();
			Assert.Equal(30, detail.m_iLimitCount);
			Assert.Equal(2, detail.m_iViceChairmanMaxCount);
			Assert.Equal(4, detail.m_iOfficerMaxCount);
			Assert.Equal(3000, detail.m_iNeedExp);
			Assert.Equal(9000, detail.m_iNeedMoney);

			// The server's member_limit stays; a level the table lacks leaves the values as they were.
			LegionDetail sent = new LegionDetail();
			sent.LegionLvl = 1;
			sent.m_iLimitCount = 25;
			// A member limit already set (25) is kept instead of level 1's 20; the other values
			// still come from the row.
			sent.CalculateLimitCount();
			Assert.Equal(25, sent.m_iLimitCount);
			sent.LegionLvl = 9;
			// Level 9 has no row, so the level 1 values stay: 1000 exp and 2 officers.
			sent.CalculateLimitCount();
			Assert.Equal(1000, sent.m_iNeedExp);
			Assert.Equal(2, sent.m_iOfficerMaxCount);
		}

		[Fact]
		public void UpgradeNeedsBothExperienceAndFunds()
		{
			// Upgrading needs both exp of at least m_iNeedExp and funds of at least m_iNeedMoney.
			// Each check fails one of them by 1 and the last meets both exactly.
			LegionDetail detail = new LegionDetail();
			detail.m_iNeedExp = 1000;
			detail.m_iNeedMoney = 5000;

			detail.exp = 1000;
			detail.m_iMoney = 4999;
			Assert.False(detail.CanUpgrade);
			detail.exp = 999;
			detail.m_iMoney = 5000;
			Assert.False(detail.CanUpgrade);
			detail.exp = 1000;
			Assert.True(detail.CanUpgrade);
		}

		[Fact]
		public void ApplicantsWhoBecameMembersLeaveTheApplicationList()
		{
			LegionDetail detail = new LegionDetail();
			detail.m_lstApplication = new List<MemberData> { Member(7), Member(8) };
			detail.m_dicMember.Add(1, Member(1));
			// No applicant is a member yet, so nothing changes and false is returned.
			Assert.False(detail.UpdateApplicationList());
			Assert.Equal(2, detail.ApplicationCount());

			detail.m_dicMember.Add(7, Member(7));
			// Applicant 7 is now a member, so it is dropped and true is returned; 8 stays, and the
			// members are 1 and 7.
			Assert.True(detail.UpdateApplicationList());
			Assert.Equal(new uint[] { 8 }, detail.m_lstApplication.ConvertAll(m => m.id));
			Assert.True(detail.HasApplication);
			Assert.Equal(2, detail.LegionMemberNum);

			// An applicant list the server never sent counts as none.
			detail.m_lstApplication = null;
			Assert.False(detail.HasApplication);
			Assert.False(detail.UpdateApplicationList());
		}

		[Fact]
		public void GuildStoreTableLoadsByItemId()
		{
			// The dictionary is keyed by the ID column (3). ItemID 20001 fills iItemBaseId, Price1
			// the inside price, Price2 the outside price, and GuildLevel the level.
			WriteTable("GuildStore", "ID,ItemID,ItemName,NumPerGroup,Price1,Price2,GuildLevel",
				"3,20001,Stone,5,100,150,2");
			DictMgr.GetInstance().LoadGuildStoreInfo();

			GuildStoreInfo info = DictMgr.GetInstance().DicGuildStoreInfo[3];
			Assert.Equal(20001, info.iItemBaseId);
			Assert.Equal(100, info.iInsideShopPrice);
			Assert.Equal(150, info.iOutsideShopPrice);
			Assert.Equal(2, info.iGuildLevel);
		}
	}
}
