// The start and the login: GameMainApp's start, the server list the login window fetches from this machine through
// the platform settings.
using System;
using System.Diagnostics;
using System.IO;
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

		public StartTests()
		{
			EngineLoop.Reset();
			m_Folder = Path.Combine(Path.GetTempPath(), "game-tests-start-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path.Combine(m_Folder, "Resources"));
			m_SavedListURL = ConfigMgr.GetInstance().GetPlatformInfo().serverListURL;
		}

		public void Dispose()
		{
			ConfigMgr.GetInstance().GetPlatformInfo().serverListURL = m_SavedListURL;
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
	}
}
