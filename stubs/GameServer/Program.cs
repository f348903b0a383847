// Command line of the game-server stand-in:
//   dotnet run --project stubs/GameServer -- [--port 3014] [--replies file.json]
// It listens on 127.0.0.1 until stopped (Ctrl+C) and prints every message it receives and sends.
using System;
using System.Threading;

public static class GameServerProgram
{
    public static int Main(string[] args)
    {
        int port = 3014;
        string replies = null;
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            if (args[i] == "--port")
            {
                port = int.Parse(args[i + 1]);
            }
            else if (args[i] == "--replies")
            {
                replies = args[i + 1];
            }
            else
            {
                Console.Error.WriteLine("usage: GameServer [--port 3014] [--replies file.json]");
                return 2;
            }
        }

        GameServerStandIn server = new GameServerStandIn();
        server.Log = Console.Out;
        if (replies != null)
        {
            server.LoadReplies(replies);
        }
        server.Start(port);
        Console.WriteLine("Game server stand-in listening on " + GameServerStandIn.Host + ":" + server.Port);

        ManualResetEvent stop = new ManualResetEvent(false);
        Console.CancelKeyPress += (sender, e) =>
        {
            e.Cancel = true;
            stop.Set();
        };
        stop.WaitOne();
        server.Stop();
        return 0;
    }
}
