// Tasks, story, achievements, guide, dungeons, tower and world boss: their jobs through the game's own code, the
// tables from a temp Resources folder and the network against the game server stand-in on loopback.
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	[Collection("Engine")]
	public class TaskDungeonTests : IDisposable
	{
		private readonly string m_folder;
		private GameServer.Server m_Server;

		public TaskDungeonTests()
		{
			EngineLoop.Reset();
			m_folder = Path.Combine(Path.GetTempPath(), "game-tests-tasks-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path.Combine(m_folder, "Csv"));
		}

		public void Dispose()
		{
			EngineLoop.Reset();
			m_Server?.Stop();
			DictMgr.GetInstance().m_dicChapter.Clear();
			DictMgr.GetInstance().m_dicUICommonData.Clear();
			DictMgr.GetInstance().m_mapLanguageData.Clear();
			Directory.Delete(m_folder, true);
		}

		// A table as the game ships it: a description line, the column names, a type line, then the data rows.
		private void WriteTable(string name, string columns, params string[] rows)
		{
			File.WriteAllText(Path.Combine(m_folder, "Csv", name + ".csv"),
				"description\n" + columns + "\ntypes\n" + string.Join("\n", rows) + "\n");
			PlayerLoop.ResourcesFolder = m_folder;
		}

		private static void RunUntil(Func<bool> done)
		{
			Stopwatch watch = Stopwatch.StartNew();
			while (!done())
			{
				Assert.True(watch.ElapsedMilliseconds < 5000, "timed out");
				EngineLoop.RunFrames(1);
				Thread.Sleep(5);
			}
		}

		// The stand-in on a free loopback port, and the client connected to it at the platform settings' address.
		private void Connect()
		{
			GameNetwork.m_service = new ServiceClient();
			m_Server = new GameServer.Server(line => { });
			m_Server.Start(0);
			GameNetwork.Instance.m_strServerIP = ConfigMgr.GetInstance().GetPlatformInfo().serverIP;
			GameNetwork.Instance.m_iServerPort = m_Server.Port;
			bool connected = false;
			GameNetwork.Instance.RegisterCallback(ok => connected = ok, null);
			GameNetwork.Instance.StartConnectServer();
			RunUntil(() => connected);
		}

		[Fact]
		public void ChapterBanner_IsTheChapterOfTheQuestJustTaken()
		{
			WriteTable("Chapters", "ID,TaskId", "1,10011", "2,10050");
			DictMgr.GetInstance().m_dicChapter.Clear();
			DictMgr.GetInstance().LoadChapterTipsData();
			ChapterMgr chapter = ChapterMgr.GetInstance();
			chapter.isChapter = false;

			Assert.Equal(0, chapter.CheckHasChapter(10030));
			Assert.False(chapter.isChapter);
			Assert.Equal(2, chapter.CheckHasChapter(10050));
			Assert.True(chapter.isChapter);
			Assert.Equal(2, chapter.m_CurentChapter);
		}

		[Fact]
		public void SignInState_FromTheServer_DecidesTheDailyRewardWindow()
		{
			Connect();
			DailyCheck.GetSingleton().bCheckedToday = false;
			DailyCheck.GetSingleton().InitNetwork();

			m_Server.SendLine("RefreshSignInDataClientCmd_S {\"is_sign_today\":true,\"total_sign_days\":5}");

			RunUntil(() => DailyCheck.GetSingleton().bCheckedToday);
			Assert.Equal(5u, DailyCheck.GetSingleton().m_iTotalSignDays);
		}

		private class App : MainObj.GameApp
		{
		}

		// Stands where GameMain calls the app (and so the engine's timers) each frame.
		private class AppHost : MonoBehaviour
		{
			public MainObj.GameApp App;

			private void Update()
			{
				App.OnUpdate();
			}
		}

		private static void Near(Vector3 expected, Vector3 actual)
		{
			Assert.True((expected - actual).magnitude <= 0.01f, $"expected {expected}, got {actual}");
		}

		[Fact]
		public void BattleResultReward_PopsUpInTurnThenFliesIntoItsSlotAndHides()
		{
			new GameObject("GameMain").AddComponent<AppHost>().App = new App();
			FbGetSItem item = new GameObject("FbGetSItem").AddComponent<FbGetSItem>();
			item.m_spriteIcon = new GameObject("icon").AddComponent<UISprite>();
			item.m_goExplosion = new GameObject("explosion");
			item.m_goBgEffect = new GameObject("bg");
			item.m_goBgEffect.SetActive(false);
			item.transform.localPosition = new Vector3(100, 50, 0);
			GameObject slot = new GameObject("slot");
			slot.transform.localScale = new Vector3(2, 2, 2);

			item.StartView(slot, 1);
			EngineLoop.RunFrames(6, 0.05f);
			Assert.True(item.m_spriteIcon.enabled);
			Assert.True(item.m_goExplosion.activeSelf);
			EngineLoop.RunFrames(6, 0.05f);
			Assert.False(item.m_goExplosion.activeSelf);
			// The second reward (index 1) leaves at 1.4 s, after the first.
			EngineLoop.RunFrames(14, 0.05f);
			Assert.Null(item.transform.parent);

			EngineLoop.RunFrames(30, 0.05f);
			Assert.Same(slot.transform, item.transform.parent);
			Near(Vector3.zero, item.transform.localPosition);
			Assert.False(item.gameObject.activeSelf);
		}

		[Fact]
		public void FunctionUnlockNotice_IsLockedBelowTheOpenLevelAndOpenFromIt()
		{
			WriteTable("UIManager",
				"ID,ActivityID,ActivityUIID,ShareFrameID,Parent_ID,NeedUIFrame,NeedShowInMainCityUI,NeedShowInFunctionOpen,UIFrameFuncName,UIFrameTitleName,FuncDescript,TipsID,ChildFunctions,InfoShow,UnlockGuideStep,OpenLevel,OpenType,IconPosType,IconPosOrder,IconName,ResourcesPath,MainUIIcon,HelpBoxPos",
				"54,0,0,0,0,0,0,1,Mail,Mail,Mail,0,0,0,0,20,0,0,0,icon_mail,UI/Mail,0,0");
			WriteTable("Hint", "UniqueID,CH_Desc,EN_Desc", "AUTO_142,{0}级开启,Opens at level {0}", "AUTO_143,已开启,Open");
			DictMgr.GetInstance().m_dicUICommonData.Clear();
			DictMgr.GetInstance().m_mapLanguageData.Clear();
			DictMgr.GetInstance().LoadUICommonData();
			DictMgr.GetInstance().LoadHidDic();
			FuncItem item = new GameObject("func").AddComponent<FuncItem>();
			item.m_labelPrompt = new GameObject("prompt").AddComponent<UILabel>();
			item.m_spriteIcon = new GameObject("icon").AddComponent<UISprite>();
			item.m_goLock = new GameObject("lock");

			item.InitData(DictMgr.GetInstance().m_dicUICommonData[54], 19);
			Assert.True(item.m_goLock.activeSelf);
			Assert.Equal("20级开启", item.m_labelPrompt.text);
			Assert.Equal("icon_mail_hui", item.m_spriteIcon.spriteName);

			item.UpdateData(20);
			Assert.False(item.m_goLock.activeSelf);
			Assert.Equal("已开启", item.m_labelPrompt.text);
			Assert.Equal("icon_mail", item.m_spriteIcon.spriteName);
		}
	}
}
