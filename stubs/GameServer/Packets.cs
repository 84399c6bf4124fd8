// Stand-in for the game's server (it is not rebuilt): the protobuf requests. The client posts a Q
// message's bytes (ProtoBufDLL) to /game/<its class name>; the handler registered under that name
// reads it, answers its R message from the account's state, and the R message's bytes go back.
// QLogin answers with a session cookie; every later request must bring it back (without one the
// reply is HTTP 981, HTTPERROR_NO_SESSIONID_IN_COOKIE; with an unknown one 983,
// HTTPERROR_SESSION_EXPIRED - the protocol's own HTTP errors).

namespace GameServerStandIn
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Reflection;
	using dystopia.protocol.httperror;
	using dystopia.protocol.packetresult;

	/// <summary>What a handler works with: the server, the caller's account and the time.</summary>
	public sealed class PacketCall
	{
		public GameServer Server;
		public ServerState State;
		public ServerCatalog Catalog;
		/// <summary>The caller's account (null only for the requests that make a session).</summary>
		public Account Account;
		public int Now;
		/// <summary>A session a handler opened; it goes out as a Set-Cookie header.</summary>
		public string NewSession;
	}

	internal sealed class PacketTable
	{
		public const string CookieName = "session";

		private sealed class Entry
		{
			public Type Request;
			public bool NeedsSession;
			public Func<PacketCall, object, object> Handle;
		}

		private readonly Dictionary<string, Entry> entries = new Dictionary<string, Entry>();
		private readonly ProtoBufDLL serializer = new ProtoBufDLL();

		/// <summary>A handler for requests of type TQ, under TQ's class name.</summary>
		public void Add<TQ>(Func<PacketCall, TQ, object> handle) where TQ : class
		{
			Add(handle, true);
		}

		/// <summary>A handler that runs without a session (the logins).</summary>
		public void AddOpen<TQ>(Func<PacketCall, TQ, object> handle) where TQ : class
		{
			Add(handle, false);
		}

		private void Add<TQ>(Func<PacketCall, TQ, object> handle, bool needsSession) where TQ : class
		{
			Entry entry = new Entry();
			entry.Request = typeof(TQ);
			entry.NeedsSession = needsSession;
			entry.Handle = (call, request) => handle(call, (TQ)request);
			entries.Add(typeof(TQ).Name, entry);
		}

		public IEnumerable<string> Names
		{
			get { return entries.Keys; }
		}

		public void Answer(GameServer server, HttpExchange exchange, string name)
		{
			Entry entry;
			if (!entries.TryGetValue(name, out entry))
			{
				exchange.Text(404, "text/plain", "no such request: " + name);
				server.Log.WriteLine("GameServer: " + name + " is not a request this server knows");
				return;
			}

			object request;
			try
			{
				using (MemoryStream stream = new MemoryStream(exchange.Body))
					request = serializer.Deserialize(stream, null, entry.Request);
			}
			catch (Exception e)
			{
				exchange.Text(400, "text/plain", name + " could not be read: " + e.Message);
				server.Log.WriteLine("GameServer: " + name + " could not be read: " + e.Message);
				return;
			}

			lock (server.State.Gate)
			{
				PacketCall call = new PacketCall();
				call.Server = server;
				call.State = server.State;
				call.Catalog = server.Catalog;
				call.Now = server.Now;
				if (entry.NeedsSession)
				{
					string session = ReadCookie(exchange.Header("Cookie"));
					if (session == null)
					{
						exchange.Text((int)HTTPERROR.HTTPERROR_NO_SESSIONID_IN_COOKIE, "text/plain", "no session cookie");
						server.Log.WriteLine("GameServer: " + name + " came without a session");
						return;
					}
					call.Account = server.State.FindBySession(session);
					if (call.Account == null)
					{
						exchange.Text((int)HTTPERROR.HTTPERROR_SESSION_EXPIRED, "text/plain", "unknown session");
						server.Log.WriteLine("GameServer: " + name + " came with an unknown session");
						return;
					}
				}

				object reply = entry.Handle(call, request);
				using (MemoryStream stream = new MemoryStream())
				{
					serializer.Serialize(stream, reply);
					exchange.Status = 200;
					exchange.ContentType = "application/octet-stream";
					exchange.Reply = stream.ToArray();
				}
				if (call.NewSession != null)
					exchange.ReplyHeaders.Add(new KeyValuePair<string, string>("Set-Cookie", CookieName + "=" + call.NewSession + "; Path=/"));
				server.Log.WriteLine("GameServer: " + name + (call.Account != null ? " (" + call.Account.Nickname + ")" : string.Empty) + " -> " + ResultOf(reply));
			}
		}

		private static string ReadCookie(string header)
		{
			if (string.IsNullOrEmpty(header))
				return null;
			foreach (string part in header.Split(';'))
			{
				string pair = part.Trim();
				if (pair.StartsWith(CookieName + "=", StringComparison.Ordinal))
					return pair.Substring(CookieName.Length + 1);
			}
			return null;
		}

		private static object ResultOf(object reply)
		{
			PropertyInfo result = reply.GetType().GetProperty("result");
			return result != null ? result.GetValue(reply) : "?";
		}
	}
}
