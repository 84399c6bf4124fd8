// Stand-in for the game's server (it is not rebuilt): a plain server on 127.0.0.1 that lets the
// client's features run. It answers over HTTP
//   POST .../dispatch     the dispatch call, whatever host it names: JSON {res, msg, dispatchAddress
//                         {serverAddr, patchAddr, loginAddr}}, every address pointing back here;
//   POST /login/ispossible  JSON {result, possible, Msg}; an unknown account id answers -2;
//   GET  /patch/AssetBundle/<os>/<file>  the patch files of the data folder, Config.txt (made from
//                         the folder's files: name|length|md5) and DownloadConfig.txt;
//   POST /game/<Q name>   every protobuf request the client's NetworkManager sends: the Q message
//                         read with the tree's ProtoBufDLL, its R message written back;
// and runs the chat and PvP servers (Rmi/) on the Proud
// stand-in's NetServer.
//
// In-process use (tests):
//   GameServer server = GameServer.Start(0, dataFolder);        // 0: a free loopback port
//   GameServer server = GameServer.Start(new GameServerOptions { ... });
//   server.Port, server.BaseUrl ("http://127.0.0.1:<port>"), server.DispatchUrl
//   server.State (accounts; lock server.State.Gate while touching it), server.Catalog
//   server.ChatPort, server.PvpPort (0 without the RMI servers)
//   server.Stop() (or Dispose)
// The client's dispatch URL is fixed in its code (a .example host); point the HTTP proxy setting
// at this server (HTTP_PROXY=<BaseUrl>, or WebRequest.DefaultWebProxy = new WebProxy(BaseUrl))
// and the request comes here.

namespace GameServerStandIn
{
	using System;
	using System.Collections.Generic;
	using System.IO;

	public sealed partial class GameServer : IDisposable
	{
		private readonly GameServerOptions options;
		private readonly HttpServer http;
		private readonly PatchFiles patches;
		private readonly PacketTable packets;
		private IRmiServers rmi;

		public ServerState State { get; private set; }
		public ServerCatalog Catalog { get; private set; }
		public TextWriter Log { get; private set; }

		public int Port
		{
			get { return http.Port; }
		}

		/// <summary>http://127.0.0.1:port - the proxy setting's value too.</summary>
		public string BaseUrl
		{
			get { return "http://127.0.0.1:" + Port; }
		}

		public string ServerUrl
		{
			get { return BaseUrl + "/game"; }
		}

		public string LoginUrl
		{
			get { return BaseUrl + "/login"; }
		}

		public string PatchUrl
		{
			get { return BaseUrl + "/patch"; }
		}

		public string DispatchUrl
		{
			get { return BaseUrl + "/dispatch"; }
		}

		/// <summary>The chat server's port (0 when the RMI servers are not built in).</summary>
		public int ChatPort
		{
			get { return rmi == null ? 0 : rmi.ChatPort; }
		}

		public int PvpPort
		{
			get { return rmi == null ? 0 : rmi.PvpPort; }
		}

		/// <summary>Unix seconds by the server's clock.</summary>
		public int Now
		{
			get { return (int)options.Clock().ToUnixTimeSeconds(); }
		}

		public static GameServer Start(int port, string dataFolder)
		{
			GameServerOptions options = new GameServerOptions();
			options.Port = port;
			options.DataFolder = dataFolder;
			return Start(options);
		}

		public static GameServer Start(GameServerOptions options)
		{
			return new GameServer(options);
		}

		private GameServer(GameServerOptions options)
		{
			this.options = options;
			if (options.Clock == null)
				options.Clock = () => DateTimeOffset.UtcNow;
			Log = options.Log ?? Console.Out;
			Catalog = options.Catalog ?? ServerCatalog.Shipped();
			State = new ServerState();
			patches = new PatchFiles(options.DataFolder);
			packets = new PacketTable();
			Handlers.Register(packets);
			http = new HttpServer(options.Port, Handle, Log);
			if (options.WithRmi)
				rmi = StartRmi();
			Log.WriteLine("GameServer: listening on " + BaseUrl + (options.DataFolder != null ? ", data " + options.DataFolder : string.Empty)
				+ (rmi != null ? ", chat port " + rmi.ChatPort + ", PvP port " + rmi.PvpPort : ", no chat or PvP server"));
		}

		/// <summary>The chat and PvP servers (see Rmi/).</summary>
		private IRmiServers StartRmi()
		{
			PvpServer pvp = new PvpServer(this);
			return new RmiServers(new ChatServer(this, pvp), pvp);
		}

		public void Stop()
		{
			http.Stop();
			if (rmi != null)
			{
				rmi.Stop();
				rmi = null;
			}
		}

		public void Dispose()
		{
			Stop();
		}

		private void Handle(HttpExchange exchange)
		{
			bool own = !exchange.ProxyForm || (IsLoopback(exchange.Host) && exchange.HostPort == Port);
			string path = exchange.Path;
			if (path.EndsWith("/dispatch", StringComparison.Ordinal) && exchange.Method == "POST")
			{
				DispatchCall.Answer(this, exchange);
				return;
			}
			if (!own)
			{
				exchange.Text(404, "text/plain", "this server answers only the dispatch call for " + exchange.Host);
				return;
			}
			if (path.EndsWith("/ispossible", StringComparison.Ordinal) && exchange.Method == "POST")
			{
				DispatchCall.AnswerIsPossible(this, exchange);
				return;
			}
			if (path.StartsWith("/patch/", StringComparison.Ordinal) && exchange.Method == "GET")
			{
				patches.Answer(exchange, path.Substring("/patch/".Length));
				return;
			}
			if (path.StartsWith("/game/", StringComparison.Ordinal) && exchange.Method == "POST")
			{
				packets.Answer(this, exchange, path.Substring("/game/".Length));
				return;
			}
			exchange.Text(404, "text/plain", "not found: " + path);
		}

		private static bool IsLoopback(string host)
		{
			return host == "127.0.0.1" || host == "localhost" || host == "[::1]";
		}
	}

	/// <summary>The chat and PvP servers as the HTTP side sees them.</summary>
	public interface IRmiServers
	{
		int ChatPort { get; }
		int PvpPort { get; }
		void Stop();
	}
}
