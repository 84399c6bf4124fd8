// Stand-in for the Nettention.Proud networking library: the client. It connects over TCP to a
// NetServer (address and port from NetConnectionParam), which gives it a HostID or refuses it
// when the protocol versions differ. A background thread reads the connection; everything it
// reads waits in a queue until FrameMove, which raises the handlers and hands RMIs to the attached
// stubs on the caller's thread. Messages to the client's own HostID (or to a P2P group it is in)
// arrive locally; messages to peers go through the server, which relays them. There is no UDP:
// every message goes over the one TCP connection.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Threading;

namespace Nettention.Proud
{
	/// <summary>A host going offline for a while; never raised here (TCP has no such state).</summary>
	public class RemoteOfflineEventArgs
	{
		public HostID remoteHostID;
		public ErrorInfo errorInfo;
	}

	/// <summary>A host coming back online; never raised here.</summary>
	public class RemoteOnlineEventArgs
	{
		public HostID remoteHostID;
	}

	public class NetClient : NetCore
	{
		/// <summary>The join ended: ErrorType_Ok and a HostID, or why not.</summary>
		public Action<ErrorInfo, ByteArray> JoinServerCompleteHandler;
		/// <summary>The connection ended: ErrorType_Ok after Disconnect, else why.</summary>
		public Action<ErrorInfo> LeaveServerHandler;
		/// <summary>member, group, member count, the group's custom field.</summary>
		public Action<HostID, HostID, int, ByteArray> P2PMemberJoinHandler;
		/// <summary>member, group, member count.</summary>
		public Action<HostID, HostID, int> P2PMemberLeaveHandler;
		/// <summary>The estimate of the server's time was renewed.</summary>
		public Action SynchronizeServerTimeHandler;
		public Action<RemoteOnlineEventArgs> P2PMemberOnlineHandler;
		public Action<RemoteOfflineEventArgs> P2PMemberOfflineHandler;
		public Action<RemoteOnlineEventArgs> ServerOnlineHandler;
		public Action<RemoteOfflineEventArgs> ServerOfflineHandler;
		/// <summary>Non-RMI messages; this stand-in sends none, so never raised.</summary>
		public Action<HostID, RmiContext, ByteArray> ReceivedUserMessageHandler;
		/// <summary>Peers are always relayed here, so the relay state never changes.</summary>
		public Action<HostID, ErrorType> ChangeP2PRelayStateHandler;
		/// <summary>There is no UDP here, so never raised.</summary>
		public Action<ErrorType> ChangeServerUdpStateHandler;

		private const int PingIntervalMs = 1000;

		private class Incoming
		{
			public int generation;
			public FrameKind kind;
			public Message payload;
			public long receivedAt;
			/// <summary>Set on the item that says the connection ended.</summary>
			public bool closed;
			/// <summary>Set when the connection could not be made.</summary>
			public ErrorInfo failure;
		}

		private class PingRecord
		{
			public int last = -1;
			public int recent = -1;
		}

		private readonly ConcurrentQueue<Incoming> incoming = new ConcurrentQueue<Incoming>();
		private readonly object stateLock = new object();
		private readonly object sendLock = new object();
		private TcpClient tcp;
		private NetworkStream stream;
		/// <summary>Grows on every connect and reset, so leftovers of an old connection are dropped.</summary>
		private int generation;
		private bool connecting;
		private bool joined;
		private HostID localHostID = HostID.HostID_None;
		private readonly Dictionary<HostID, List<HostID>> groups = new Dictionary<HostID, List<HostID>>();
		private readonly Dictionary<HostID, PingRecord> pings = new Dictionary<HostID, PingRecord>();
		private long serverTimeOffset;
		private long lastPingAt;

		public HostID LocalHostID
		{
			get { return localHostID; }
		}

		public HostID GetLocalHostID()
		{
			return localHostID;
		}

		/// <summary>
		/// Starts connecting and returns at once; JoinServerCompleteHandler tells the outcome from
		/// FrameMove. False (with errorInfo filled) when it cannot even start.
		/// </summary>
		public bool Connect(NetConnectionParam param, ErrorInfo errorInfo)
		{
			if (connecting || joined)
			{
				Fill(errorInfo, ErrorType.ErrorType_AlreadyConnected, "already connected or connecting");
				return false;
			}
			if (param == null || string.IsNullOrEmpty(param.serverIP))
			{
				Fill(errorInfo, ErrorType.ErrorType_Unexpected, "no server address");
				return false;
			}
			int gen;
			lock (stateLock)
			{
				gen = ++generation;
			}
			connecting = true;
			string host = param.serverIP;
			int port = param.serverPort;
			System.Guid version = param.protocolVersion != null ? param.protocolVersion.value : System.Guid.Empty;
			Thread reader = new Thread(() => Run(gen, host, port, version));
			reader.IsBackground = true;
			reader.Name = "NetClient " + host + ":" + port;
			reader.Start();
			Fill(errorInfo, ErrorType.ErrorType_Ok, string.Empty);
			return true;
		}

		/// <summary>Closes the connection; LeaveServerHandler runs at once with ErrorType_Ok if it had joined.</summary>
		public void Disconnect()
		{
			bool wasJoined = joined;
			Reset();
			if (wasJoined && LeaveServerHandler != null)
				LeaveServerHandler(new ErrorInfo(ErrorType.ErrorType_Ok, HostID.HostID_Server, "disconnected by this client"));
		}

		/// <summary>Raises what arrived since the last call and hands received RMIs to the stubs.</summary>
		public void FrameMove()
		{
			Incoming item;
			while (incoming.TryDequeue(out item))
			{
				if (item.generation != generation)
					continue;
				Handle(item);
			}
			if (joined && PreciseCurrentTime.GetTimeMs() - lastPingAt >= PingIntervalMs)
				SendPings();
		}

		/// <summary>The server's clock (ms), estimated from the last ping; 0 before joining.</summary>
		public long GetServerTimeMs()
		{
			if (!joined)
				return 0;
			return PreciseCurrentTime.GetTimeMs() + serverTimeOffset;
		}

		/// <summary>Round trip (ms) to the server or a peer, smoothed over recent pings; -1 if unknown.</summary>
		public int GetRecentUnreliablePingMs(HostID remote)
		{
			if (remote == localHostID && joined)
				return 0;
			PingRecord record;
			return pings.TryGetValue(remote, out record) ? record.recent : -1;
		}

		/// <summary>The last measured round trip (ms) to the server or a peer; -1 if unknown.</summary>
		public int GetLastUnreliablePingMs(HostID remote)
		{
			if (remote == localHostID && joined)
				return 0;
			PingRecord record;
			return pings.TryGetValue(remote, out record) ? record.last : -1;
		}

		/// <summary>Nothing to fall back from: all traffic is already on TCP.</summary>
		public void TEST_FallbackUdpToTcp(FallbackMethod method)
		{
		}

		internal override bool Send(HostID[] remotes, RmiContext rmiContext, Message msg)
		{
			if (!joined || remotes == null)
				return false;
			byte[] body = msg.ToArray();
			List<HostID> viaServer = new List<HostID>();
			bool ok = true;
			foreach (HostID remote in remotes)
			{
				if (remote == localHostID)
				{
					LoopBack(body);
				}
				else if (remote == HostID.HostID_None)
				{
					ok = false;
				}
				else
				{
					// A group this client is in holds the client itself too.
					if (groups.ContainsKey(remote))
						LoopBack(body);
					viaServer.Add(remote);
				}
			}
			if (viaServer.Count > 0)
			{
				Message frame = new Message();
				frame.Write(viaServer.Count);
				foreach (HostID remote in viaServer)
					frame.Write(remote);
				frame.WriteBytes(body);
				ok &= SendFrame(FrameKind.Rmi, frame);
			}
			return ok;
		}

		private static void Fill(ErrorInfo errorInfo, ErrorType errorType, string comment)
		{
			if (errorInfo == null)
				return;
			errorInfo.errorType = errorType;
			errorInfo.remote = HostID.HostID_Server;
			errorInfo.comment = comment;
		}

		private void LoopBack(byte[] body)
		{
			Message payload = new Message();
			payload.Write(localHostID);
			payload.Write(false);
			payload.WriteBytes(body);
			Incoming item = new Incoming();
			item.generation = generation;
			item.kind = FrameKind.Rmi;
			item.payload = new Message(payload.ToArray());
			incoming.Enqueue(item);
		}

		private bool SendFrame(FrameKind kind, Message payload)
		{
			NetworkStream target;
			lock (stateLock)
			{
				target = stream;
			}
			if (target == null)
				return false;
			try
			{
				Frames.Write(target, sendLock, kind, payload);
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		private void Reset()
		{
			lock (stateLock)
			{
				generation++;
				if (tcp != null)
					tcp.Close();
				tcp = null;
				stream = null;
			}
			connecting = false;
			joined = false;
			localHostID = HostID.HostID_None;
			groups.Clear();
			pings.Clear();
		}

		/// <summary>The reader thread: connect, say hello, then queue every frame until the end.</summary>
		private void Run(int gen, string host, int port, System.Guid version)
		{
			TcpClient client = new TcpClient();
			try
			{
				client.NoDelay = true;
				client.Connect(host, port);
			}
			catch (Exception e)
			{
				client.Dispose();
				Incoming failed = new Incoming();
				failed.generation = gen;
				failed.closed = true;
				failed.failure = new ErrorInfo(ErrorType.ErrorType_TCPConnectFailure, HostID.HostID_Server, e.Message);
				incoming.Enqueue(failed);
				return;
			}
			NetworkStream s = client.GetStream();
			lock (stateLock)
			{
				if (gen != generation)
				{
					client.Dispose();
					return;
				}
				tcp = client;
				stream = s;
			}
			try
			{
				Message hello = new Message();
				hello.Write(version);
				hello.Write(PreciseCurrentTime.GetTimeMs());
				Frames.Write(s, sendLock, FrameKind.Hello, hello);

				FrameKind kind;
				Message payload;
				while (Frames.Read(s, out kind, out payload))
				{
					long now = PreciseCurrentTime.GetTimeMs();
					if (kind == FrameKind.Ping)
					{
						// A peer's ping is answered here, so the round trip does not wait for FrameMove.
						HostID from;
						long sentAt;
						payload.Read(out from);
						payload.Read(out sentAt);
						Message pong = new Message();
						pong.Write(from);
						pong.Write(sentAt);
						pong.Write(0L);
						Frames.Write(s, sendLock, FrameKind.Pong, pong);
						continue;
					}
					Incoming item = new Incoming();
					item.generation = gen;
					item.kind = kind;
					item.payload = payload;
					item.receivedAt = now;
					incoming.Enqueue(item);
				}
			}
			catch (Exception)
			{
				// The connection broke or was closed; reported below.
			}
			Incoming closed = new Incoming();
			closed.generation = gen;
			closed.closed = true;
			incoming.Enqueue(closed);
		}

		private void Handle(Incoming item)
		{
			if (item.closed)
			{
				bool wasJoined = joined;
				Reset();
				if (item.failure != null || !wasJoined)
				{
					ErrorInfo failure = item.failure ?? new ErrorInfo(ErrorType.ErrorType_TCPConnectFailure, HostID.HostID_Server, "closed before joining");
					if (JoinServerCompleteHandler != null)
						JoinServerCompleteHandler(failure, new ByteArray());
				}
				else if (LeaveServerHandler != null)
				{
					LeaveServerHandler(new ErrorInfo(ErrorType.ErrorType_DisconnectFromRemote, HostID.HostID_Server, "the server closed the connection"));
				}
				return;
			}

			Message payload = item.payload;
			switch (item.kind)
			{
				case FrameKind.Welcome:
				{
					HostID assigned;
					long sentAt, serverTime;
					ReadStamp(payload, out assigned, out sentAt, out serverTime);
					connecting = false;
					joined = true;
					localHostID = assigned;
					SyncServerTime(item.receivedAt, sentAt, serverTime);
					if (JoinServerCompleteHandler != null)
						JoinServerCompleteHandler(new ErrorInfo(), new ByteArray());
					break;
				}
				case FrameKind.Refuse:
				{
					int reason;
					payload.Read(out reason);
					Reset();
					if (JoinServerCompleteHandler != null)
						JoinServerCompleteHandler(new ErrorInfo((ErrorType)reason, HostID.HostID_Server, "the server refused the connection"), new ByteArray());
					break;
				}
				case FrameKind.Rmi:
				{
					HostID sender;
					bool relayed;
					byte[] body;
					payload.Read(out sender);
					payload.Read(out relayed);
					payload.ReadBytes(out body);
					Dispatch(sender, relayed, body);
					break;
				}
				case FrameKind.MemberJoin:
				{
					HostID member, group;
					int count;
					byte[] custom;
					payload.Read(out member);
					payload.Read(out group);
					payload.Read(out count);
					payload.ReadBytes(out custom);
					List<HostID> members;
					if (!groups.TryGetValue(group, out members))
					{
						members = new List<HostID>();
						groups[group] = members;
					}
					if (!members.Contains(member))
						members.Add(member);
					if (P2PMemberJoinHandler != null)
						P2PMemberJoinHandler(member, group, count, new ByteArray(custom));
					break;
				}
				case FrameKind.MemberLeave:
				{
					HostID member, group;
					int count;
					payload.Read(out member);
					payload.Read(out group);
					payload.Read(out count);
					List<HostID> members;
					if (member == localHostID)
						groups.Remove(group);
					else if (groups.TryGetValue(group, out members))
						members.Remove(member);
					if (!IsPeer(member))
						pings.Remove(member);
					if (P2PMemberLeaveHandler != null)
						P2PMemberLeaveHandler(member, group, count);
					break;
				}
				case FrameKind.Pong:
				{
					HostID from;
					long sentAt, serverTime;
					ReadStamp(payload, out from, out sentAt, out serverTime);
					if (from == HostID.HostID_Server)
					{
						SyncServerTime(item.receivedAt, sentAt, serverTime);
						if (SynchronizeServerTimeHandler != null)
							SynchronizeServerTimeHandler();
					}
					else if (IsPeer(from))
					{
						RecordPing(from, (int)(item.receivedAt - sentAt));
					}
					break;
				}
			}
		}

		/// <summary>Welcome and Pong: a host, the time the ping (or hello) left, the server's time.</summary>
		private static void ReadStamp(Message payload, out HostID host, out long sentAt, out long serverTime)
		{
			payload.Read(out host);
			payload.Read(out sentAt);
			payload.Read(out serverTime);
		}

		private void SyncServerTime(long receivedAt, long sentAt, long serverTime)
		{
			long roundTrip = receivedAt - sentAt;
			RecordPing(HostID.HostID_Server, (int)roundTrip);
			serverTimeOffset = serverTime + roundTrip / 2 - receivedAt;
		}

		private void RecordPing(HostID remote, int roundTrip)
		{
			PingRecord record;
			if (!pings.TryGetValue(remote, out record))
			{
				record = new PingRecord();
				pings[remote] = record;
			}
			record.last = roundTrip;
			record.recent = record.recent < 0 ? roundTrip : (record.recent * 3 + roundTrip) / 4;
		}

		private bool IsPeer(HostID remote)
		{
			if (remote == localHostID)
				return false;
			foreach (List<HostID> members in groups.Values)
			{
				if (members.Contains(remote))
					return true;
			}
			return false;
		}

		private void SendPings()
		{
			long now = PreciseCurrentTime.GetTimeMs();
			lastPingAt = now;
			HashSet<HostID> targets = new HashSet<HostID>();
			targets.Add(HostID.HostID_Server);
			foreach (List<HostID> members in groups.Values)
			{
				foreach (HostID member in members)
				{
					if (member != localHostID)
						targets.Add(member);
				}
			}
			foreach (HostID target in targets)
			{
				Message ping = new Message();
				ping.Write(target);
				ping.Write(now);
				ping.Write(0L);
				SendFrame(FrameKind.Ping, ping);
			}
		}
	}
}
