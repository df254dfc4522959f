// The start and the login: GameMainApp's start, the server list the login window fetches from this machine through
// the platform settings, the account login through the login window and LoginMgr to the server stand-in and back,
// switching role, and the login-time data.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	[Collection("Engine")]
	public class StartTests : IDisposable
	{
		private readonly string m_Folder;
		private readonly string m_SavedListURL;
		private readonly int m_SavedPort;
		private GameMain m_Main;

		public StartTests()
		{
			EngineLoop.Reset();
			m_Folder = Path.Combine(Path.GetTempPath(), "game-tests-start-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path.Combine(m_Folder, "Resources"));
			m_SavedListURL = ConfigMgr.GetInstance().GetPlatformInfo().serverListURL;
			m_SavedPort = ConfigMgr.GetInstance().GetPlatformInfo().serverPort;
		}

		public void Dispose()
		{
			ConfigMgr.GetInstance().GetPlatformInfo().serverListURL = m_SavedListURL;
			ConfigMgr.GetInstance().GetPlatformInfo().serverPort = m_SavedPort;
			DictMgr.GetInstance().m_AudioResourceDatas.Remove("UICLIPS_COMMON_BUTTON");
			LoopbackGame.FreshTables();
			GameMain.m_bSelRolePage = false;
			Directory.Delete(m_Folder, true);
		}

		// Fetches the server list as LoginUI.StartGetServiceList does and ticks HttpRequestMgr each frame as
		// LoginUI.Update does, until the response comes.
		private static string FetchServerList()
		{
			string response = null;
			HttpRequestMgr.GetInstance().StartRequest(ConfigMgr.GetInstance().GetServerListURL(), r => response = r);
			Stopwatch watch = Stopwatch.StartNew();
			while (response == null)
			{
				Assert.True(watch.ElapsedMilliseconds < 5000, "timed out");
				EngineLoop.RunFrames(1);
				HttpRequestMgr.GetInstance().Update();
				Thread.Sleep(5);
			}
			return response;
		}

		// GameMain after its start shows the login part: the login manager and its handlers, and the login window. The
		// runtime data and player managers stand for the Static_Object prefab's, the window manager for UI_Root's, the
		// camera for the scene's, the login window (with the label of its server button) for its prefab's.
		private LoginUI ShowLogin()
		{
			GameObject statics = new GameObject("Static_Object");
			statics.AddComponent<GlobalRuntimeDataMgr>();
			statics.AddComponent<PlayerManager>();
			new GameObject("MainCamera").AddComponent<Camera>();
			LoginUI ui = PrefabWindow.Create<LoginUI>(new GameObject("UI_Root").AddComponent<UIManager>(), EnWndID.eLogin_Prepare);
			new GameObject("label").AddComponent<UILabel>().transform.parent = ui.m_btnSelService.transform;
			// The button click's sound row (the audio table ships header rows only); the clip itself is not there.
			AudioResourceData click = (AudioResourceData)RuntimeHelpers.GetUninitializedObject(typeof(AudioResourceData));
			click.m_strResourcePath = "Audio/click";
			DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"] = click;

			GameObject boot = new GameObject("GameMain");
			boot.SetActive(false);
			m_Main = boot.AddComponent<GameMain>();
			m_Main.ShowLoginPart();
			EngineLoop.RunFrames(1);
			return ui;
		}

		[Fact]
		public void AccountLogin_SendsTheLoginAndTheServersRepliesLeadToTheRoleList()
		{
			using (LoopbackGame game = new LoopbackGame(false))
			{
				ConfigMgr.GetInstance().GetPlatformInfo().serverPort = game.Server.Port;
				LoginUI ui = ShowLogin();
				ui.label_LoginPageUserName.text = "hunter01";
				ui.label_LoginPagePassword.text = "secret99";

				UIEventListener.Get(ui.button_LoginPageLogin).onClick(ui.button_LoginPageLogin);

				Assert.Contains("\"password\":\"secret99\"", game.WaitPrinted("PlayerRequestLoginClientCmd_C "));
				Assert.Equal(LoginMgr.eLoginState.登陆指定帐号, LoginMgr.GetInstance().m_LoginState);
				// The login server hands the player on to the game server, which is asked in with the login id.
				game.Server.SendLine("ServerReturnLoginSuccessLoginClientCmd_S {\"account_id\":42,\"login_id\":9,\"account\":\"hunter01\",\"ip\":\"" + ConfigMgr.GetInstance().GetPlatformInfo().serverIP + "\",\"port\":" + game.Server.Port + "}");
				Assert.Contains("\"login_id\":9", game.WaitPrinted("LoginAccessLoginClientCmd_C "));
				Assert.Equal(42, LoginMgr.GetInstance().AccountID);
				Assert.Equal("hunter01", PlayerPrefsManager.GetStringValue(enum_Str_PlayerPrefs.str_玩家上次登陆帐号, false));

				game.Receive("PlayerListSelectClientCmd_S {\"data\":[{\"charid\":5,\"role\":1,\"name\":\"Aro\"}]}", () => LoginMgr.GetInstance().list_PlayerData.Count == 1);
				Assert.Equal(GlobalRuntimeDataMgr.GameState.Prepare, GlobalRuntimeDataMgr.GetInstance().GetGameState());
				Assert.False(LoginMgr.GetInstance().b_FirstShowPlayerList);
			}
		}

		[Fact]
		public void AccountLogin_WithAnEmptyAccountOrPassword_StopsAtItsTipBeforeConnecting()
		{
			using (LoopbackGame game = new LoopbackGame(false))
			{
				new GameObject("UI_Root").AddComponent<TipsMessageMgr>();
				LoginUI ui = ShowLogin();
				List<string> logged = new List<string>();
				Action<LogType, string> log = (type, text) => logged.Add(text);
				PlayerLoop.Logged += log;
				try
				{
					foreach (var (account, password, tip) in new[] { ("", "secret99", "10006"), ("hunter01", "", "10008") })
					{
						ui.label_LoginPageUserName.text = account;
						ui.label_LoginPagePassword.text = password;
						UIEventListener.Get(ui.button_LoginPageLogin).onClick(ui.button_LoginPageLogin);
						// The tips table ships header rows only: the tip asked for is reported missing by its id.
						Assert.Contains("提示配表：" + tip + " ", logged.FindLast(l => l.Contains("提示配表")));
						Assert.Equal(LoginMgr.eLoginState.None, LoginMgr.GetInstance().m_LoginState);
						Assert.False(PlayerPrefsManager.ContainStringKey(enum_Str_PlayerPrefs.str_玩家准备登陆的帐号));
					}
				}
				finally
				{
					PlayerLoop.Logged -= log;
				}
			}
		}

		[Fact]
		public void SwitchRole_IsIgnoredAtTheLogin_ElseLogsOutDropsTheServiceAndClearsThePlayersData()
		{
			using (LoopbackGame game = new LoopbackGame(false))
			{
				LoginUI ui = ShowLogin();
				m_Main.SwitchRole();
				Assert.False(GameMain.m_bSelRolePage);

				ServiceClient service = GameNetwork.m_service;
				WorldMapManager.GetSingleton().playerLevelData.Add(new ProtoCmd.FbData());
				TeamWorkNet.GetInstance().bIfInTeam = true;
				GlobalRuntimeDataMgr.GetInstance().SetGameState(GlobalRuntimeDataMgr.GameState.MainCity);
				ui.page_Login.SetActive(false);
				m_Main.SwitchRole();

				Assert.NotNull(game.WaitPrinted("LogoutClientCmd_C "));
				Assert.True(GameMain.m_bSelRolePage);
				Assert.Empty(WorldMapManager.GetSingleton().playerLevelData);
				Assert.False(TeamWorkNet.GetInstance().bIfInTeam);
				// The login part is shown again, on a new network service that holds the handlers anew.
				Assert.Equal(GlobalRuntimeDataMgr.GameState.Login, GlobalRuntimeDataMgr.GetInstance().GetGameState());
				Assert.NotSame(service, GameNetwork.m_service);
				Assert.NotNull(GameNetwork.m_service);
				Assert.True(ui.page_Login.activeSelf);
			}
		}

		[Fact]
		public void ServerList_ComesFromTheResourcesFile_AndAMissingOneAnswersError()
		{
			// The game's data folder holds its Resources folder, as in a Unity project.
			File.WriteAllText(Path.Combine(m_Folder, "Resources", "ServiceList.xml"), "<ServiceList note=\"n\"><Zone id=\"3\" name=\"z\" guest=\"1\"/></ServiceList>");
			PlayerLoop.ResourcesFolder = Path.Combine(m_Folder, "Resources");
			Assert.Contains("<Zone id=\"3\"", FetchServerList());

			// LoginUI.OnGetServiceListResponse offers a retry for a response that starts with "Error".
			ConfigMgr.GetInstance().GetPlatformInfo().serverListURL = "NoSuchList.xml";
			Assert.StartsWith("Error", FetchServerList());
		}

		[Fact]
		public void OnStart_RunsThroughTheTables_AndAFrameFromTheServerReachesAHandlerItRegistered()
		{
			using (LoopbackGame game = new LoopbackGame())
			{
				Assert.Same(game.App, MainObj.GameApp.GetInstance());
				// MailNetwork's handler of the mail list, registered by OnStart, fills MailManager.
				game.Receive("RefreshMailListClientCmd_S {\"mail\":[{\"mailid\":7}]}", () => MailManager.GetInstance().MailList.ContainsKey(7));
			}
		}

		[Fact]
		public void OnStart_LoadsTheTimeLimitedTaskAndLevelTables()
		{
			// A copy of the shipped tables, with a row added to each of the two.
			string csv = Path.Combine(m_Folder, "Resources", "Csv");
			Directory.CreateDirectory(csv);
			foreach (string file in Directory.GetFiles(Path.Combine(EngineLoop.ResourcesFolder, "Csv")))
				File.Copy(file, Path.Combine(csv, Path.GetFileName(file)));
			File.AppendAllText(Path.Combine(csv, "TimeLimitedTask.csv"), "9101,20,1,3,1,0,3600,1800001,2,0,0,0,0,0,0\n");
			File.AppendAllText(Path.Combine(csv, "LevelInfo.csv"), "9102,Old mine,1,0,10,,,0,0,0,,,,,,,1,0,0,0,0,0,0,0,0,,,1;2,,3;4,,1,0,6,0,,,,300,5,10,0,3,0,0,\n");
			PlayerLoop.ResourcesFolder = Path.Combine(m_Folder, "Resources");

			LoopbackGame.FreshTables();
			new GameMainApp().OnStart();

			Assert.Equal(3600, TimeLimitedTaskCSV.GetTimeLimitTask(9101).iTimeLimited);
			Assert.Equal(5, DictMgr.GetInstance().LevelInfoDic[9102].MapID);
		}

		[Fact]
		public void LoginTimeData_TheBagGridFromTheServerSetsTheMainPlayersBagSize()
		{
			using (LoopbackGame game = new LoopbackGame())
			{
				// The player manager stands for the Static_Object prefab's.
				PlayerManager players = new GameObject("Static_Object").AddComponent<PlayerManager>();
				game.Receive("SetPackageGridPackageClientCmd_S {\"num\":48}", () => players.m_bagVolume.volume == 48);
			}
		}

		[Fact]
		public void TheLoginWindow_NamesTheCharacterLastLoggedInOnTheOldAccountButton()
		{
			using (LoopbackGame game = new LoopbackGame(false))
			{
				PlayerPrefsManager.SetStringValue(enum_Str_PlayerPrefs.str_玩家上次登陆的角色名, "Aro", true);
				PlayerPrefsManager.SetIntValue(enum_Int_PlayerPrefs.int_玩家上次登陆的角色ID, (int)RoleClass.ROLE_FIGHTER);
				PlayerPrefsManager.SetIntValue(enum_Int_PlayerPrefs.int_玩家上次登陆的角色等级, 12);
				LoginUI ui = ShowLogin();
				Assert.Equal("Lv12" + LanguageMgr.Instance.GetText("PROFESSION_FIGHTER") + " : Aro", ui.label_OldAccountName.text);
			}
		}
	}
}
