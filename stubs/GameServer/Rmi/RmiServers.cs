// Stand-in for the game's server (it is not rebuilt): starts the chat and PvP servers beside the
// HTTP one, on the tree's own server-side RMI classes (ChatC2S.Stub, ChatS2C.Proxy, PvpC2S.Stub,
// PvpS2C.Proxy), which live in the client's assembly.

namespace GameServerStandIn
{
	using System;
	using Nettention.Proud;

	internal sealed class RmiServers : IRmiServers
	{
		private readonly ChatServer chat;
		private readonly PvpServer pvp;

		public RmiServers(ChatServer chat, PvpServer pvp)
		{
			this.chat = chat;
			this.pvp = pvp;
		}

		public int ChatPort
		{
			get { return chat.Port; }
		}

		public int PvpPort
		{
			get { return pvp.Port; }
		}

		public void Stop()
		{
			chat.Stop();
			pvp.Stop();
		}
	}

	internal static class RmiHosting
	{
		/// <summary>
		/// Attaches the stub and proxy, logs the server's errors and warnings, and starts it on a
		/// free loopback port with the protocol version Infiltrate.Vars.GetGuid(versionAdd).
		/// </summary>
		public static void Start(NetServer server, RmiStub stub, RmiProxy proxy, GameServer game, string name, uint versionAdd)
		{
			server.AttachStub(stub);
			server.AttachProxy(proxy);
			server.WarningHandler = info => game.Log.WriteLine("GameServer " + name + ": " + info);
			server.ErrorHandler = info => game.Log.WriteLine("GameServer " + name + ": " + info);
			server.ExceptionHandler = (host, e) => game.Log.WriteLine("GameServer " + name + ": " + e);

			StartServerParameter start = new StartServerParameter();
			start.tcpPort = 0;
			start.protocolVersion = new Nettention.Proud.Guid(Infiltrate.Vars.GetGuid(versionAdd));
			ErrorInfo error = new ErrorInfo();
			if (!server.Start(start, error))
				throw new InvalidOperationException("the " + name + " server could not start: " + error);
		}
	}
}
