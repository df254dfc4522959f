// Main city, world map and field scenes: the world-map area layouts (WMLoader) the map windows read from Resources;
// entering a dungeon or PvP from the chapter map, the server's map message, players in view, the NPC dialog, moves, function
// unlock and the field scene's sends, on loopback; the HUD buttons, the stamina and team prompts, the big-world camp selector.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	[Collection("Engine")]
	public class MainCityTests : IDisposable
	{
		private readonly string m_Resources;

		public MainCityTests()
		{
			EngineLoop.Reset();
			m_Resources = Path.Combine(Path.GetTempPath(), "game-tests-city-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path.Combine(m_Resources, "JsonData", "WorldMap"));
			Directory.CreateDirectory(Path.Combine(m_Resources, "JsonData", "SpriteSoul"));
			PlayerLoop.ResourcesFolder = m_Resources;
		}

		public void Dispose()
		{
			((Queue<MessageBox>)typeof(Msgbox).GetField("m_MessageBoxPool", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).Clear();
			EngineLoop.Reset();
			Directory.Delete(m_Resources, true);
		}

		private static AreaLevel Area(int id, string texture)
		{
			AreaLevel area = new AreaLevel();
			area.id = id;
			area.texture = texture;
			area.type = 1;
			area.IconList.Add(new LevelIconData { id = 10101, x = 12.5f, y = -40f, sprite = "icon_level" });
			area.ArrowList.Add(new LevelArrowData { sprite = "arrow", angle = 90f, length = 30f, x = 1f, y = 2f, scale = 0.5f });
			return area;
		}

		[Fact]
		public void AreaLayoutSavedByTheMapEditorLoadsBackFromResources()
		{
			string file = Path.Combine(m_Resources, "JsonData", "WorldMap", "area3.json");
			WMLoader.Save(file, Area(3, "map_area3"));

			AreaLevel loaded = WMLoader.Load(new FileInfo(file));

			Assert.Equal(3, loaded.id);
			Assert.Equal("map_area3", loaded.texture);
			LevelIconData icon = Assert.Single(loaded.IconList);
			Assert.Equal(10101, icon.id);
			Assert.Equal(-40f, icon.y);
			Assert.Equal(-50f, icon.z);
			LevelArrowData arrow = Assert.Single(loaded.ArrowList);
			Assert.Equal(90f, arrow.angle);
			Assert.Equal(-10f, arrow.z);
		}

		[Fact]
		public void LayoutsComeFromTheirOwnFolderAndMissingOrBrokenOnesAreNull()
		{
			string soulFile = Path.Combine(m_Resources, "JsonData", "SpriteSoul", "soul1.json");
			WMLoader.Save(soulFile, Area(7, "soul"));
			File.WriteAllText(Path.Combine(m_Resources, "JsonData", "WorldMap", "broken.json"), "{ not json");

			Assert.Equal(7, WMLoader.Load(new FileInfo(soulFile)).id);
			Assert.Equal(7, WMLoader.LoadSprite("soul1.json").id);
			Assert.Null(WMLoader.Load("soul1.json"));
			Assert.Null(WMLoader.Load("broken.json"));
			Assert.Null(WMLoader.Load(new FileInfo(Path.Combine(m_Resources, "JsonData", "WorldMap", "none.json"))));
		}

		// The player managers stand for the Static_Object prefab's; the main actor's view, at (12, 0, 34), for its model.
		private static PlayerManager MainCityPlayer()
		{
			GameObject statics = new GameObject("Static_Object");
			statics.AddComponent<GlobalRuntimeDataMgr>();
			statics.AddComponent<MonsterManager>();
			PlayerManager players = statics.AddComponent<PlayerManager>();
			EntityViewProp view = new GameObject("MainActor").AddComponent<EntityViewProp>();
			view.transform.position = new Vector3(12f, 0f, 34f);
			players.m_uintMainActorId = 7;
			players.AddSceneView(7, view);
			GlobalRuntimeDataMgr.GetInstance().SetGameState(GlobalRuntimeDataMgr.GameState.MainCity);
			return players;
		}

		[Fact]
		public void ChapterMap_EnterButtonsSendTheDungeonRequestAfterThePlayersSpot_AndThePvPRequest()
		{
			using (LoopbackGame game = new LoopbackGame())
			{
				MainCityPlayer();
				ChapterUI ui = new GameObject("ChapterUI").AddComponent<ChapterUI>();
				foreach (var f in typeof(ChapterUI).GetFields()) if (f.FieldType == typeof(GameObject)) f.SetValue(ui, new GameObject(f.Name));
				EngineLoop.RunFrames(1);

				UIEventListener.Get(ui.button_EnterFuBen).onClick(ui.button_EnterFuBen);
				Assert.Contains("\"pos_sy\":34", game.WaitPrinted("PlayerMoveClientCmd_C "));
				Assert.Contains("\"level_id\":1", game.WaitPrinted("RequestEnterFbClientCmd_C "));
				Assert.Equal(1u, game.App.NextLevelID);

				UIEventListener.Get(ui.button_EnterPVP).onClick(ui.button_EnterPVP);
				Assert.Contains("\"level_id\":1", game.WaitPrinted("RequestCreatePvpFbClientCmd_C "));
			}
		}

		[Fact]
		public void ServersMapMessage_SetsTheLevelLoadsItsSceneAndPlacesTheMainPlayer()
		{
			using (LoopbackGame game = new LoopbackGame())
			{
				PlayerManager players = MainCityPlayer();
				SceneMapData scene = new SceneMapData();
				scene.m_strResourceName = "Forest";
				DictMgr.GetInstance().mSceneMapData[21] = scene;
				try
				{
					game.Receive("AddMapMapScreenClientCmd_S {\"scene_id\":21,\"player_id\":7,\"pos_x\":3.5,\"pos_y\":8,\"level_id\":10101}",
						() => game.App.LastMapID == 21);
					Assert.Equal("Forest", game.App.NextSceneName);
					Assert.Equal(10101u, game.App.LastLevelID);
					Assert.Equal(3.5f, players.GetPlayerProp(7).InitNodeX);
					Assert.False(PlayerManager.playerDataSendFinish);
				}
				finally
				{
					DictMgr.GetInstance().mSceneMapData.Remove(21);
				}
			}
		}

		[Fact]
		public void FieldSceneSends_ReachTheServerAsTheirCommands_AndATransferNeedsAPointAndForTheGatherPointALegion()
		{
			using (LoopbackGame game = new LoopbackGame())
			{
				MainCityPlayer();
				FieldSceneNetwork field = FieldSceneNetwork.GetInstance();
				// The GM console line of the main city, as MainCityUI.OnClickSendChatMessage splits it.
				field.RequestSendChat("additem", "1001 5");
				Assert.Contains("\"command\":\"additem\"", game.WaitPrinted("GMChatClientCmd_C "));
				field.RequestChangeCamp(2);
				Assert.Contains("\"factionType\":2", game.WaitPrinted("ReqCampaignChangeCampClientCmd_C "));
				field.RequestLeaveFieldScene();
				Assert.NotNull(game.WaitPrinted("RequestLeaveFbClientCmd_C "));

				field.RequestTransMap(0);
				field.RequestTransMap((uint)TransmitPoint.TRANS_GATHER);
				field.RequestTransMap(5);
				// Neither the point 0 nor the gather point (the player has no legion) is sent: the first transfer seen is 5.
				Assert.Contains("\"transmit_id\":5", game.WaitPrinted("PlayerTransMapCmd_C "));
			}
		}

		[Fact]
		public void PlayersComingIntoViewAreKept_TheMainPlayerIsNotAddedAgain_AndThoseLeavingGo()
		{
			using (LoopbackGame game = new LoopbackGame())
			{
				PlayerManager players = MainCityPlayer();
				// Between scenes the models wait for the next scene; the players' data is kept at once.
				GlobalRuntimeDataMgr.GetInstance().SetGameState(GlobalRuntimeDataMgr.GameState.Prepare);
				// Frames are handled in order: once the second is in, the first (the main player's own) was handled.
				game.Server.SendLine("AddPlayerMapScreenClientCmd_S {\"data\":{\"Base\":{\"id\":7,\"pos_x\":1}}}");
				game.Receive("AddPlayerMapScreenClientCmd_S {\"data\":{\"Base\":{\"id\":9,\"pos_x\":4,\"pos_y\":6},\"level\":30}}", () => players.GetPlayerProp(9) != null);
				Assert.Equal(4f, players.GetPlayerProp(9).InitNodeX);
				Assert.Equal(30, players.GetPlayerProp(9).level);
				Assert.Null(players.GetPlayerProp(7));
				Assert.Equal(1, players.GetOtherPlayerCount());

				game.Receive("RemovePlayerMapScreenClientCmd_S {\"pid\":9}", () => players.GetPlayerProp(9) == null);
			}
		}

		[Fact]
		public void NpcDialog_OfAQuestWhoseGoalIsMet_AsksTheServerToFinishIt()
		{
			using (LoopbackGame game = new LoopbackGame())
			{
				MainCityPlayer();
				// The window manager stands for UI_Root's, the dialog window for its prefab's.
				NpcDialogUI ui = PrefabWindow.Create<NpcDialogUI>(new GameObject("UI_Root").AddComponent<UIManager>(), EnWndID.eNpc_Dialog);
				// The NPC talked to and the quest's dialog rows (the tables ship header rows only): no lines before the finish.
				NpcData npc = (NpcData)RuntimeHelpers.GetUninitializedObject(typeof(NpcData));
				npc.m_name = "Smith";
				TaskDialog dialog = (TaskDialog)RuntimeHelpers.GetUninitializedObject(typeof(TaskDialog));
				dialog.index = 1;
				dialog.dialog = new List<string>();
				DictMgr.GetInstance().NpcDataDic[40] = npc;
				DictMgr.GetInstance().TaskDialogDic[301] = dialog;
				NpcMgr.Instance.CurrTriggerNpc = 40;
				try
				{
					game.Receive("SendQuestQuestClientCmd_S {\"quest\":{\"base\":{\"quest_id\":301,\"state\":\"QUEST_STATE_ACCEPT_COMPLETED\"}}}",
						() => TaskDataMgr.Instance.GetQuestDataById(301) != null);

					UIManager.GetInstance().SendMsgToWndUI(EnWndID.eNpc_Dialog, EnWndMsgID.eOnShowTaskDialog, 301u);

					Assert.Contains("\"quest_id\":301", game.WaitPrinted("RequestFinishQuestQuestClientCmd_C "));
				}
				finally
				{
					DictMgr.GetInstance().NpcDataDic.Remove(40);
					DictMgr.GetInstance().TaskDialogDic.Remove(301);
					TaskDataMgr.DestroyData();
					NpcMgr.Instance.CurrTriggerNpc = 0;
				}
			}
		}

		[Fact]
		public void Moves_AreSentOnlyInOnlineScenes_AndStandingReportsAtMostEveryTwoSeconds()
		{
			using (LoopbackGame game = new LoopbackGame())
			{
				MainCityPlayer();
				FieldSceneNetwork field = FieldSceneNetwork.GetInstance();
				field.SendPlayerMoveAction(new Vector3(1f, 0f, 1f), new Vector3(2f, 0f, 2f));
				GlobalRuntimeDataMgr.GetInstance().SetGameState(GlobalRuntimeDataMgr.GameState.BigWorld);
				EngineLoop.RunFrames(75);

				field.SyncPlayerPos(new Vector3(5f, 0f, 6f));
				field.SyncPlayerPos(new Vector3(9f, 0f, 9f));
				field.SendPlayerMoveAction(new Vector3(5f, 0f, 6f), new Vector3(8f, 0f, 1f));

				// The main-city move and the second report within two seconds were not sent.
				Assert.Contains("\"pos_dx\":5", game.WaitPrinted("PlayerMoveClientCmd_C "));
				Assert.Contains("\"pos_dx\":8", game.WaitPrinted("PlayerMoveClientCmd_C "));
			}
		}

		[Fact]
		public void FunctionUnlock_FromTheServerTurnsTheBeginnerGuideOff_AndTheSceneLoadedReportReachesTheServer()
		{
			using (LoopbackGame game = new LoopbackGame())
			{
				MainCityPlayer();
				GlobalRuntimeDataMgr.GetInstance().m_bOpenBeginnerGuide = true;
				// The handler reads no DTO from the command: it comes with an empty body (of a DTO with no fields set).
				game.Receive("OpenFunctionClientCmd_S SendLoadedSceneClientCmd {}", () => !GlobalRuntimeDataMgr.GetInstance().m_bOpenBeginnerGuide);

				FieldSceneNetwork.GetInstance().SendUndergroundLoaded();
				Assert.NotNull(game.WaitPrinted("SendLoadedSceneClientCmd_C "));
			}
		}

		// A row of the window table (UIManager.csv) as LoadUICommonData makes it: the window is its own share frame.
		private static UICommonData Row(EnWndID id, params EnWndID[] actWindows)
		{
			UICommonData row = (UICommonData)RuntimeHelpers.GetUninitializedObject(typeof(UICommonData));
			row.m_iID = row.m_iCommonShareFrameID = (int)id;
			row.m_lstSubFunctions = new[] { (int)EnWndID.eMainCity_Mail, (int)EnWndID.eTeamWork, 0 };
			row.m_lstActWndId = actWindows;
			DictMgr.GetInstance().m_dicUICommonData[(int)id] = row;
			return row;
		}

		[Fact]
		public void HudButton_OpensTheRunningActivitysWindowFirst_ElseTheFirstSubWindowThatMayOpen()
		{
			new GameObject("GlobalRuntimeDataMgr").AddComponent<GlobalRuntimeDataMgr>();
			UIManager uiManager = new GameObject("UI_Root").AddComponent<UIManager>();
			MainCityUI hud = PrefabWindow.Create<MainCityUI>(uiManager, EnWndID.eMainCity_Main);
			UiFrameworkTests.TestWnd team = PrefabWindow.Create<UiFrameworkTests.TestWnd>(uiManager, EnWndID.eTeamWork);
			UiFrameworkTests.TestWnd activity = PrefabWindow.Create<UiFrameworkTests.TestWnd>(uiManager, EnWndID.eVipCharge);
			Row(EnWndID.eMainCity_Mail, EnWndID.eVipCharge);
			Row(EnWndID.eTeamWork);
			try
			{
				// The buttons GenerateMainUIBtns makes from the button prefab, one per row shown in the main city.
				hud.m_dicBtns = new Dictionary<EnWndID, MainUIBtn>();
				foreach (EnWndID id in new[] { EnWndID.ePay, EnWndID.eMainCity_Mail })
				{
					hud.m_dicBtns[id] = new GameObject(id.ToString()).AddComponent<MainUIBtn>();
					hud.m_dicBtns[id].mWid = id;
				}
				MainUIBtn mail = hud.m_dicBtns[EnWndID.eMainCity_Mail];
				mail.IsActivitTime = true;
				mail.m_iOpenActIndex = 0;
				team.gameObject.SetActive(false);
				activity.gameObject.SetActive(false);
				MethodInfo click = typeof(MainCityUI).GetMethod("OnMainUIBtnClick", BindingFlags.NonPublic | BindingFlags.Instance);

				click.Invoke(hud, new object[] { mail.gameObject });
				Assert.True(activity.gameObject.activeSelf);
				Assert.False(team.gameObject.activeSelf);

				// Without the activity the mail window is asked for, but with no mail it may not open: its next sub-window opens.
				mail.IsActivitTime = false;
				click.Invoke(hud, new object[] { mail.gameObject });
				Assert.True(team.gameObject.activeSelf);
				Assert.Equal(EnWndID.eTeamWork, team.GetMyID());
			}
			finally
			{
				DictMgr.GetInstance().m_dicUICommonData.Clear();
			}
		}

		[Fact]
		public void TooLittleStaminaFromTheServer_AsksToBuy_AndYesBuysOneStaminaPurchase()
		{
			using (LoopbackGame game = new LoopbackGame())
			{
				MainCityPlayer();
				new GameObject("UI_Root").AddComponent<UIManager>();
				MessageBox box = PrefabWindow.PooledMessageBox();
				// Purchases are left for today (common attribute 20003), so the box asks, not the purchase dialog.
				game.Receive("RspGetAttrCmd_S {\"attrs\":[{\"key\":20003,\"value\":2}]}", () => CommonAttrMgr.GetInstance().GetCommonAttrFromMemoryByKey(20003) == 2);
				try
				{
					game.Receive("RspErrorCmd_S {\"error\":801}", () => box.gameObject.activeSelf);
					box.BtnYes.gameObject.SendMessage("OnClick");
					Assert.Contains("\"physical\":1", game.WaitPrinted("BuyPhysicalClientCmd_C "));
				}
				finally
				{
					CommonAttrMgr.GetInstance().ForceSetKey(20003, 0);
				}
			}
		}

		[Fact]
		public void EnteringADungeonWhileInATeam_AsksFirst_AndYesLeavesTheTeamThenEntersTheDungeonAskedFor()
		{
			using (LoopbackGame game = new LoopbackGame())
			{
				MainCityPlayer();
				new GameObject("UI_Root").AddComponent<UIManager>();
				MessageBox box = PrefabWindow.PooledMessageBox();
				TeamWorkNet.GetInstance().bIfInTeam = true;
				try
				{
					FieldSceneNetwork.GetInstance().RequestEnterSingleFS(10203);
					Assert.True(box.gameObject.activeSelf);
					Assert.NotEqual(10203u, game.App.NextLevelID);

					box.BtnYes.gameObject.SendMessage("OnClick");
					Assert.Contains("\"id\":7", game.WaitPrinted("ReqForceLeaveCmd_C "));
					Assert.Contains("\"level_id\":10203", game.WaitPrinted("RequestEnterFbClientCmd_C "));
					Assert.False(TeamWorkNet.GetInstance().bIfInTeam);
				}
				finally
				{
					TeamWorkNet.GetInstance().bIfInTeam = false;
				}
			}
		}

		[Fact]
		public void BigWorldCampButtons_OpenTheList_AndAskForTheirCamp_TheLegionCampOnlyWithALegion()
		{
			using (LoopbackGame game = new LoopbackGame())
			{
				MainCityPlayer();
				GlobalRuntimeDataMgr.GetInstance().SetGameState(GlobalRuntimeDataMgr.GameState.BigWorld);
				new GameObject("TipsMessageMgr").AddComponent<TipsMessageMgr>();
				// The camp selector as the big-world HUD's prefab holds it: the list button, three camp buttons and labels.
				BigWorldCampUI camp = new GameObject("BigWorldCampUI").AddComponent<BigWorldCampUI>();
				camp.m_block = new GameObject("block");
				for (int i = 0; i < 4; i++) camp.m_buttonList.Add(new GameObject("camp" + i));
				for (int i = 0; i < 3; i++) camp.m_labelList.Add(new GameObject("label" + i).AddComponent<UILabel>());
				camp.Init();
				Assert.False(camp.m_buttonList[1].activeSelf);

				UIEventListener.Get(camp.m_buttonList[0]).onClick(camp.m_buttonList[0]);
				Assert.True(camp.m_buttonList[3].activeSelf);
				UIEventListener.Get(camp.m_buttonList[2]).onClick(camp.m_buttonList[2]);
				Assert.False(camp.m_buttonList[3].activeSelf);
				UIEventListener.Get(camp.m_buttonList[3]).onClick(camp.m_buttonList[3]);
				// The legion camp (7) was not asked for: the player has no legion.
				Assert.Contains("\"factionType\":5", game.WaitPrinted("ReqCampaignChangeCampClientCmd_C "));
			}
		}

		[Fact]
		public void RespawnFromTheServer_ReachesTheMainPlayersController_WhichTellsTheFieldHud()
		{
			using (LoopbackGame game = new LoopbackGame())
			{
				PlayerManager players = MainCityPlayer();
				UiFrameworkTests.TestWnd hud = PrefabWindow.Create<UiFrameworkTests.TestWnd>(new GameObject("UI_Root").AddComponent<UIManager>(), EnWndID.eUnderground_Main);
				// The main player's model as the player manager makes it: its id, data, animator and controller.
				EntityViewProp view = players.GetMainActorView();
				view.ThisUID = 7;
				view.attProp = new FightProp(7);
				view.livingType = LivingType.Actor;
				view.gameObject.AddComponent<Animator>();
				view.gameObject.AddComponent<ActorController>().Init(view);

				game.Receive("RelivePlayerDeathClienCmd_S RelivePlayerDeathReliveClientCmd {\"id\":7}", () => hud.Got.Exists(m => m.Key == EnWndMsgID.WM_PLAYERREBORN));
			}
		}

		[Fact]
		public void APlayerOfAClassWithNoModel_DoesNotStopTheModelsOfThePlayersWhoComeAfter()
		{
			using (LoopbackGame game = new LoopbackGame())
			{
				PlayerManager players = MainCityPlayer();
				int tried = 0;
				Action<LogType, string> log = (type, text) => { if (text.Contains("没有这个角色预制件")) tried++; };
				PlayerLoop.Logged += log;
				try
				{
					// Neither player's data names a class, so neither has a model prefab.
					game.Server.SendLine("AddPlayerMapScreenClientCmd_S {\"data\":{\"Base\":{\"id\":9}}}");
					game.Receive("AddPlayerMapScreenClientCmd_S {\"data\":{\"Base\":{\"id\":10}}}", () => players.GetPlayerProp(10) != null);
					Assert.Equal(2, tried);
				}
				finally
				{
					PlayerLoop.Logged -= log;
				}
			}
		}
	}
}
