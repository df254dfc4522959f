// The network job: GameNetwork and ServiceClient on loopback against the game server stand-in (in-process, free
// port), with the engine's frames running GameNetwork.Update.
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using ProtoCmd;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	/// <summary>
	/// xUnit runs the tests of one collection one after another, which these tests need because
	/// each one rewrites the same static state: EngineLoop, GameNetwork.Instance and
	/// GameNetwork.m_service.
	/// </summary>
	[Collection("Engine")]
	public class NetworkTests : IDisposable
	{
		/// <summary>
		/// The server's print callback adds lines here and WaitPrinted takes them out, so a
		/// concurrent queue lets both sides use it without a lock.
		/// </summary>
		private readonly ConcurrentQueue<string> m_Printed = new ConcurrentQueue<string>();
		private readonly GameServer.Server m_Server;

		/// <summary>
		/// xUnit builds a new instance for each test, so every test gets a new ServiceClient
		/// (handlers from earlier tests are dropped) and its own server started on port 0, where
		/// the OS picks a free port that Port reports once Start has run.
		/// </summary>
		public NetworkTests()
		{
			EngineLoop.Reset();
			GameNetwork.m_service = new ServiceClient();
			m_Server = new GameServer.Server(line => m_Printed.Enqueue(line));
			m_Server.Start(0);
			// The address of the platform settings, on the stand-in's free port.
			GameNetwork.Instance.m_strServerIP = ConfigMgr.GetInstance().GetPlatformInfo().serverIP;
			GameNetwork.Instance.m_iServerPort = m_Server.Port;
		}

		/// <summary>
		/// Runs after each test: the engine loop is reset first, then the server is stopped.
		/// </summary>
		public void Dispose()
		{
			EngineLoop.Reset();
			m_Server.Stop();
		}

		/// <summary>
		/// Each pass of the frame loop drains the queue and throws away every line before the first
		/// one that starts with start, so two calls must ask for lines in the order the server
		/// prints them.
		/// </summary>
		private string WaitPrinted(string start)
		{
			string found = null;
			LoopbackGame.RunUntil(() =>
			{
				while (found == null && m_Printed.TryDequeue(out string line))
				{
					if (line.StartsWith(start)) found = line;
				}
				return found != null;
			});
			return found;
		}

		/// <summary>
		/// The callback stores whatever ok it is given, so a failed connect report leaves the loop
		/// still waiting.
		/// </summary>
		private void Connect()
		{
			bool connected = false;
			GameNetwork.Instance.RegisterCallback(ok => connected = ok, null);
			GameNetwork.Instance.StartConnectServer();
			LoopbackGame.RunUntil(() => connected);
		}

		[Fact]
		public void SendCmd_ReachesTheServer_AsTheCommandAndDto()
		{
			// The server prints the command name, a space and the DTO as JSON, so the test looks
			// for each field in that line.
			Connect();
			GameNetwork.Instance.SendCmd(CmdNumber.PlayerRequestLoginClientCmd_C,
				new PlayerRequestLoginClientCmd { account = "player1", password = "secret1" });

			string line = WaitPrinted("PlayerRequestLoginClientCmd_C ");
			Assert.Contains("\"account\":\"player1\"", line);
			Assert.Contains("\"password\":\"secret1\"", line);
		}

		[Fact]
		public void ServerFrame_ReachesTheHandlerRegisteredBeforeConnecting_AndOneWithoutHandlerIsDropped()
		{
			int calls = 0;
			ServerReturnLoginSuccessLoginClientCmd got = null;
			// The handler goes on m_service before Connect, which shows that a registration made
			// while disconnected still holds once connected.
			GameNetwork.m_service.RegParseFun(message =>
			{
				calls++;
				got = (ServerReturnLoginSuccessLoginClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ServerReturnLoginSuccessLoginClientCmd));
				return true;
			}, CmdNumber.ServerReturnLoginSuccessLoginClientCmd_S);
			string warning = null;
			Action<LogType, string> log = (type, text) => { if (type == LogType.Warning) warning = text; };
			// PlayerLoop.Logged is static, so the finally block takes the listener off and it
			// cannot catch warnings from later tests.
			PlayerLoop.Logged += log;
			try
			{
				Connect();
				// The frame with no handler goes first, so its warning is expected to be logged by
				// the time the handled frame sets got, which the assert on warning depends on.
				m_Server.SendLine("UpdateQueueNumClientCmd_S {}");
				m_Server.SendLine("ServerReturnLoginSuccessLoginClientCmd_S {\"account_id\":7,\"login_id\":3,\"ip\":\"h\",\"port\":1,\"state\":0,\"account\":\"player1\"}");
				LoopbackGame.RunUntil(() => got != null);
			}
			finally
			{
				PlayerLoop.Logged -= log;
			}

			Assert.Equal(1, calls);
			Assert.Equal(7, got.account_id);
			Assert.Equal("player1", got.account);
			Assert.Contains("no handler for command UpdateQueueNumClientCmd_S", warning);
		}

		[Fact]
		public void FrameSplitOverTwoReads_IsHandedOnceWhole()
		{
			// A bare listener replaces the server here so the test controls exactly where the
			// frame's bytes are cut.
			TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			GameNetwork.Instance.m_iServerPort = ((IPEndPoint)listener.LocalEndpoint).Port;
			ServerReturnLoginSuccessLoginClientCmd got = null;
			GameNetwork.m_service.RegParseFun(message =>
			{
				got = (ServerReturnLoginSuccessLoginClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ServerReturnLoginSuccessLoginClientCmd));
				return true;
			}, CmdNumber.ServerReturnLoginSuccessLoginClientCmd_S);
			try
			{
				// Connect can finish before AcceptTcpClient because the OS completes the handshake
				// against the listener's backlog.
				Connect();
				using TcpClient peer = listener.AcceptTcpClient();
				MemoryStream body = new MemoryStream();
				new DTOSerializer().Serialize(body, new ServerReturnLoginSuccessLoginClientCmd { account_id = 9, ip = "h", account = "a" });
				// [int32 length][int32 CmdNumber][body], little-endian; length counts the command and the body.
				MemoryStream frame = new MemoryStream();
				BinaryWriter writer = new BinaryWriter(frame);
				// For a body of 10 bytes the length is 14, and the frame is 18 bytes with the
				// length field included.
				writer.Write(4 + (int)body.Length);
				writer.Write((int)CmdNumber.ServerReturnLoginSuccessLoginClientCmd_S);
				writer.Write(body.ToArray());
				byte[] bytes = frame.ToArray();

				// Six bytes carry the whole length field but only two bytes of the command, so the
				// header itself is split.
				peer.GetStream().Write(bytes, 0, 6);
				// About twenty frames with short sleeps give the client time to read the partial
				// bytes, and it must not hand anything on yet.
				for (int i = 0; i < 20; i++)
				{
					EngineLoop.RunFrames(1);
					Thread.Sleep(5);
				}
				Assert.Null(got);
				peer.GetStream().Write(bytes, 6, bytes.Length - 6);
				LoopbackGame.RunUntil(() => got != null);
			}
			finally
			{
				listener.Stop();
			}

			Assert.Equal(9, got.account_id);
		}

		[Fact]
		public void ConnectionClosedByTheServer_IsReportedToTheCloseCallback()
		{
			Connect();
			bool closed = false;
			GameNetwork.Instance.RegisterCallback(null, () => closed = true);

			// Stopping the server closes the connection from the far end, and the client has to
			// notice this on its own frames.
			m_Server.Stop();

			LoopbackGame.RunUntil(() => closed);
		}

		[Fact]
		public void LogoutSentRightBeforeDestoryThread_StillReachesTheServer()
		{
			// As GameMain.SwitchAccount and LoginUI do it, here behind a queue of other frames.
			Connect();
			// Five hundred pings queued ahead of the logout make sure it is still waiting to be
			// sent when DestoryThread is called.
			for (int i = 0; i < 500; i++) GameNetwork.Instance.SendCmd(CmdNumber.RequestPingClientCmd_C, new RequestPingClientCmd());
			GameNetwork.Instance.SendLogoutCmd();
			GameNetwork.Instance.DestoryThread();

			// The logout line has to be printed before the end-of-connection line, because
			// WaitPrinted drops earlier lines.
			WaitPrinted("LogoutClientCmd_C ");
			WaitPrinted("# client connection ended");
		}

		[Fact]
		public void DelayedMessage_IsHandedAgainByHandDelayMsg()
		{
			// As FieldSceneNetwork does while a scene loads and GlobalRuntimeDataMgr once it has loaded.
			bool loading = true;
			int delayed = 0;
			int handled = 0;
			// Returning false after PushDelayMsg is how the handler puts off a message; returning
			// true marks it as handled.
			GameNetwork.m_service.RegParseFun(message =>
			{
				if (loading)
				{
					delayed++;
					GameNetwork.m_service.PushDelayMsg(message);
					return false;
				}
				handled++;
				return true;
			}, CmdNumber.UpdateQueueNumClientCmd_S);
			Connect();
			m_Server.SendLine("UpdateQueueNumClientCmd_S {}");
			LoopbackGame.RunUntil(() => delayed == 1);

			// Still loading, so the message is run through the handler again and pushed back,
			// which makes delayed 2.
			GameNetwork.m_service.HandDelayMsg();
			Assert.Equal(2, delayed);
			loading = false;
			// The first call handles the message, and the second call leaves handled at 1, which
			// shows a handled message is not queued again.
			GameNetwork.m_service.HandDelayMsg();
			GameNetwork.m_service.HandDelayMsg();

			Assert.Equal(1, handled);
		}

		[Fact]
		public void EnemyClearedNotice_ReachesTheServer()
		{
			// The main player's model with its data and controller, as the player manager holds it.
			PlayerManager players = new GameObject("PlayerManager").AddComponent<PlayerManager>();
			EntityViewProp view = new GameObject("MainActor").AddComponent<EntityViewProp>();
			// The id 7 is the same in m_uintMainActorId, AddSceneView and FightProp, so the main
			// actor id leads to this view and its data.
			players.m_uintMainActorId = 7;
			players.AddSceneView(7, view);
			view.attProp = new FightProp(7);
			view.gameObject.AddComponent<Animator>();
			view.gameObject.AddComponent<ActorController>().Init(view);
			Connect();

			FieldSceneNetwork.GetInstance().SendEnemyHasCleared();
			WaitPrinted("KillAllMonsterClientCmd_C ");
		}
	}
}
