// Main city, world map and field scenes: the world-map area layouts (WMLoader) the map windows read from Resources;
// entering a dungeon or PvP from the chapter map, the server's map message, players in view, the NPC dialog, moves, function
// unlock and the field scene's sends, on loopback.
using System;
using System.Collections.Generic;
using System.IO;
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
	}
}
