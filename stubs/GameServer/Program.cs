// Stand-in for the game's server (it is not rebuilt): the console program. It starts the server
// with the settings (see GameServerOptions.FromSettings), prints its address and the proxy
// setting the client needs, and runs until Ctrl+C (or until the process is ended).

namespace GameServerStandIn
{
	using System;
	using System.Threading;

	public static class Program
	{
		public static int Main(string[] args)
		{
			GameServerOptions options;
			try
			{
				options = GameServerOptions.FromSettings(args);
			}
			catch (Exception e)
			{
				Console.Error.WriteLine("GameServer: " + e.Message);
				Console.Error.WriteLine("usage: GameServer [--port N] [--data DIR] [--catalog FILE]   (or GAMESERVER_PORT, GAMESERVER_DATA, GAMESERVER_CATALOG)");
				return 2;
			}

			using (GameServer server = GameServer.Start(options))
			{
				Console.WriteLine("GameServer: point the client's HTTP proxy here: HTTP_PROXY=" + server.BaseUrl);
				ManualResetEvent stop = new ManualResetEvent(false);
				Console.CancelKeyPress += (sender, e) =>
				{
					e.Cancel = true;
					stop.Set();
				};
				stop.WaitOne();
			}
			return 0;
		}
	}
}
