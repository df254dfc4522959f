// Arena, PvP, teams and rankings; player attributes, skills, ranks and titles: the area's network classes on
// loopback against the game server stand-in (in-process, free port), with the engine's frames running
// GameNetwork.Update.
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Threading;
using ProtoCmd;
using Xunit;

namespace Game.Tests
{
	[Collection("Engine")]
	public class ArenaAttributeTests : IDisposable
	{
		private readonly ConcurrentQueue<string> m_Printed = new ConcurrentQueue<string>();
		private readonly GameServer.Server m_Server;

		public ArenaAttributeTests()
		{
			EngineLoop.Reset();
			GameNetwork.m_service = new ServiceClient();
			m_Server = new GameServer.Server(line => m_Printed.Enqueue(line));
			m_Server.Start(0);
			GameNetwork.Instance.m_strServerIP = ConfigMgr.GetInstance().GetPlatformInfo().serverIP;
			GameNetwork.Instance.m_iServerPort = m_Server.Port;
			bool connected = false;
			GameNetwork.Instance.RegisterCallback(ok => connected = ok, null);
			GameNetwork.Instance.StartConnectServer();
			RunUntil(() => connected);
		}

		public void Dispose()
		{
			GameNetwork.Instance.DestoryThread();
			EngineLoop.Reset();
			m_Server.Stop();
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

		private string WaitPrinted(string start)
		{
			string found = null;
			RunUntil(() =>
			{
				while (found == null && m_Printed.TryDequeue(out string line))
				{
					if (line.StartsWith(start)) found = line;
				}
				return found != null;
			});
			return found;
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
			Assert.Contains("\"type\":2", advance);
			Assert.Contains("\"equip_thisid\":41", WaitPrinted("ReqWingUnLockCmd_C "));
			Assert.Contains("\"baseid\":9002", WaitPrinted("ReqWingSwapClientCmd_C "));
		}
	}
}
