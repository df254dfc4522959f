// Arena, PvP, teams and rankings; player attributes, skills, ranks and titles: the area's network classes on
// loopback against the game server stand-in (in-process, free port), with the engine's frames running
// GameNetwork.Update.
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Threading;
using ProtoCmd;
using UnityEngine;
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

		[Fact]
		public void RankingRequests_ReachTheServer_ForTheFirstWorldRankingRanks()
		{
			// The boards ask for as many ranks as the GlobalVariables table's WORLD_RANKING.
			string folder = Path.Combine(Path.GetTempPath(), "game-tests-attr-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path.Combine(folder, "Csv"));
			File.WriteAllText(Path.Combine(folder, "Csv", "GlobalVariables.csv"),
				"description\nUniqueID,VariableInt,VariableString,VariableFloat\ntypes\nWORLD_RANKING,20,,0\n");
			PlayerLoop.ResourcesFolder = folder;
			try
			{
				DictMgr.GetInstance().LoadGlobalVariablesData();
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
			Assert.Contains("\"end\":20", pvp);
			Assert.Contains("\"end\":20", WaitPrinted("ReqSacrificeRankClientCmd_C "));
			Assert.Contains("\"end\":20", WaitPrinted("ReqGetGuildWarRankClientCmd_C "));
			Assert.Contains("\"type\":\"RankType_Battle\"", WaitPrinted("SendRankClientCmd_CS "));
		}
	}

	// The area's tables: CSV text from the Resources folder into DictMgr.
	[Collection("Engine")]
	public class ArenaAttributeTableTests : IDisposable
	{
		private readonly string m_folder;

		public ArenaAttributeTableTests()
		{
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

			Assert.Equal(new[] { 1, 2 }, DictMgr.GetInstance().DicMarsInfo.Keys);
			Assert.Equal(3, DictMgr.GetInstance().DicMarsInfo[2].iQua);
			Assert.Equal("blue", DictMgr.GetInstance().DicMarsInfo[2].strQua);
		}
	}
}
