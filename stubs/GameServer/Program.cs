// Stand-in for the game server: the console program around Server.
using System;

namespace GameServer
{
    /// <summary>
    /// GameServer PORT: listens on 127.0.0.1:PORT, prints each frame a client sends, and sends the
    /// connected client each line typed on standard input (see Server). Ends at the end of input.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port;
            if (args.Length != 1 || !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("usage: GameServer PORT");
                return 2;
            }
            Server server = new Server(Console.WriteLine);
            server.Start(port);
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                if (line.Trim().Length > 0)
                {
                    server.SendLine(line);
                }
            }
            server.Stop();
            return 0;
        }
    }
}
