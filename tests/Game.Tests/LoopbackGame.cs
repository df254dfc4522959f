// The client as the program joins it, on loopback: the engine stand-in reset, the game server stand-in in-process on
// a free port, and (unless asked not to) GameMainApp started as GameMain starts it (the tables, the network service,
// every network class's handlers), then connected. Tests use it inside [Collection("Engine")] and dispose it.
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using Xunit;

namespace Game.Tests
{
	public sealed class LoopbackGame : IDisposable
	{
		public readonly ConcurrentQueue<string> Printed = new ConcurrentQueue<string>();
		public readonly GameServer.Server Server;
		public readonly GameMainApp App;

		public LoopbackGame(bool startApp = true)
		{
			EngineLoop.Reset();
			GameNetwork.m_service = new ServiceClient();
			if (startApp)
			{
				App = new GameMainApp();
				App.OnStart();
			}
			Server = new GameServer.Server(line => Printed.Enqueue(line));
			Server.Start(0);
			GameNetwork.Instance.m_strServerIP = ConfigMgr.GetInstance().GetPlatformInfo().serverIP;
			GameNetwork.Instance.m_iServerPort = Server.Port;
			bool connected = false;
			GameNetwork.Instance.RegisterCallback(ok => connected = ok, null);
			GameNetwork.Instance.StartConnectServer();
			RunUntil(() => connected);
			// The server takes frames to send only once its accept loop holds the client.
			WaitPrinted("# client connected");
		}

		public void Dispose()
		{
			GameNetwork.Instance.DestoryThread();
			EngineLoop.Reset();
			Server.Stop();
			FreshTables();
		}

		// The next start holds none of the tables this one loaded: DictMgr's loaders throw on a row they hold.
		public static void FreshTables()
		{
			typeof(DictMgr).GetField("Instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
		}

		public static void RunUntil(Func<bool> done)
		{
			Stopwatch watch = Stopwatch.StartNew();
			while (!done())
			{
				Assert.True(watch.ElapsedMilliseconds < 5000, "timed out");
				EngineLoop.RunFrames(1);
				Thread.Sleep(5);
			}
		}

		// The next line the server printed that starts with the text given (a command name and a space).
		public string WaitPrinted(string start)
		{
			string found = null;
			RunUntil(() =>
			{
				while (found == null && Printed.TryDequeue(out string line))
				{
					if (line.StartsWith(start)) found = line;
				}
				return found != null;
			});
			return found;
		}

		// Sends "CmdNumberName [TypeName] {json}" to the client and runs frames until the condition holds.
		public void Receive(string line, Func<bool> handled)
		{
			Server.SendLine(line);
			RunUntil(handled);
		}
	}
}
