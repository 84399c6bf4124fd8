// Stand-in for the Nettention.Proud networking library: the server, for the game server
// stand-in. It listens on a loopback port, refuses clients whose protocol version differs, gives
// each client a HostID, keeps P2P groups (telling their members who joined and left) and relays
// peer-to-peer messages between members of a common group. Proxies and stubs attach as on the
// client. Joins, leaves and RMIs to the server are handled one at a time on the server's own
// dispatch thread, in the order they arrived; no FrameMove is needed.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Nettention.Proud
{
	public class StartServerParameter
	{
		/// <summary>The loopback port to listen on; 0 takes a free one (see NetServer.ServerPort).</summary>
		public ushort tcpPort;
		/// <summary>Clients must connect with the same version.</summary>
		public Guid protocolVersion = new Guid();
	}

	public class NetServer : NetCore
	{
		/// <summary>A client joined and got its HostID.</summary>
		public Action<HostID> ClientJoinHandler;
		/// <summary>A client left (ErrorType_DisconnectFromRemote) or was closed by the server (ErrorType_Ok).</summary>
		public Action<HostID, ErrorInfo> ClientLeaveHandler;

		private const int FirstHostID = 1000;

		private class Remote
		{
			public HostID hostID;
			public TcpClient tcp;
			public NetworkStream stream;
			public readonly object sendLock = new object();
			public bool closedByServer;
			/// <summary>ClientJoinHandler was queued for it, so ClientLeaveHandler follows.</summary>
			public bool announced;
		}

		private readonly object gate = new object();
		private readonly Dictionary<HostID, Remote> clients = new Dictionary<HostID, Remote>();
		private readonly Dictionary<HostID, List<HostID>> groups = new Dictionary<HostID, List<HostID>>();
		private readonly Dictionary<HostID, byte[]> groupFields = new Dictionary<HostID, byte[]>();
		private BlockingCollection<Action> work;
		private TcpListener listener;
		private Thread dispatcher;
		private System.Guid protocolVersion;
		private int nextHostID = FirstHostID;

		/// <summary>The port the server listens on once started.</summary>
		public ushort ServerPort { get; private set; }

		public bool Start(StartServerParameter param, ErrorInfo errorInfo = null)
		{
			try
			{
				protocolVersion = param.protocolVersion != null ? param.protocolVersion.value : System.Guid.Empty;
				listener = new TcpListener(IPAddress.Loopback, param.tcpPort);
				listener.Start();
			}
			catch (Exception e)
			{
				listener = null;
				if (errorInfo != null)
				{
					errorInfo.errorType = ErrorType.ErrorType_Unexpected;
					errorInfo.comment = e.Message;
				}
				return false;
			}
			ServerPort = (ushort)((IPEndPoint)listener.LocalEndpoint).Port;
			work = new BlockingCollection<Action>();
			dispatcher = new Thread(DispatchLoop);
			dispatcher.IsBackground = true;
			dispatcher.Name = "NetServer dispatch";
			dispatcher.Start();
			Thread acceptor = new Thread(AcceptLoop);
			acceptor.IsBackground = true;
			acceptor.Name = "NetServer accept";
			acceptor.Start();
			return true;
		}

		/// <summary>Stops listening, closes every client and ends the dispatch thread.</summary>
		public void Stop()
		{
			if (listener == null)
				return;
			listener.Stop();
			listener = null;
			List<Remote> all;
			lock (gate)
			{
				all = new List<Remote>(clients.Values);
			}
			foreach (Remote remote in all)
			{
				remote.closedByServer = true;
				remote.tcp.Close();
			}
			work.CompleteAdding();
			if (dispatcher != Thread.CurrentThread)
				dispatcher.Join();
		}

		/// <summary>The server's clock in milliseconds; clients estimate it with GetServerTimeMs.</summary>
		public long GetTimeMs()
		{
			return PreciseCurrentTime.GetTimeMs();
		}

		public HostID[] GetClientHostIDs()
		{
			lock (gate)
			{
				return new List<HostID>(clients.Keys).ToArray();
			}
		}

		/// <summary>Closes a client's connection; ClientLeaveHandler follows with ErrorType_Ok.</summary>
		public bool CloseConnection(HostID client)
		{
			Remote remote;
			lock (gate)
			{
				if (!clients.TryGetValue(client, out remote))
					return false;
			}
			remote.closedByServer = true;
			remote.tcp.Close();
			return true;
		}

		/// <summary>Makes a P2P group of the given clients (it may be empty) and tells its members.</summary>
		public HostID CreateP2PGroup(HostID[] members, ByteArray customField)
		{
			HostID group;
			lock (gate)
			{
				group = (HostID)nextHostID++;
				groups[group] = new List<HostID>();
				groupFields[group] = customField != null ? customField.ToArray() : new byte[0];
			}
			if (members != null)
			{
				foreach (HostID member in members)
					JoinP2PGroup(member, group);
			}
			return group;
		}

		/// <summary>
		/// Adds a client to a group. Every member, the newcomer too, hears of the newcomer; the
		/// newcomer also hears of each member already there.
		/// </summary>
		public bool JoinP2PGroup(HostID member, HostID group)
		{
			lock (gate)
			{
				List<HostID> members;
				if (!clients.ContainsKey(member) || !groups.TryGetValue(group, out members) || members.Contains(member))
					return false;
				members.Add(member);
				int count = members.Count;
				byte[] custom = groupFields[group];
				foreach (HostID existing in members)
				{
					if (existing != member)
						SendMemberJoin(member, existing, group, count, custom);
				}
				foreach (HostID existing in members)
					SendMemberJoin(existing, member, group, count, custom);
			}
			return true;
		}

		/// <summary>Takes a client out of a group; it and the members left hear of it.</summary>
		public bool LeaveP2PGroup(HostID member, HostID group)
		{
			lock (gate)
			{
				return RemoveFromGroup(member, group);
			}
		}

		/// <summary>Takes every member out of a group and forgets it.</summary>
		public bool DestroyP2PGroup(HostID group)
		{
			lock (gate)
			{
				List<HostID> members;
				if (!groups.TryGetValue(group, out members))
					return false;
				foreach (HostID member in members.ToArray())
					RemoveFromGroup(member, group);
				groups.Remove(group);
				groupFields.Remove(group);
			}
			return true;
		}

		/// <summary>Sends from the server: to a client, to every member of a group, or to the server itself.</summary>
		internal override bool Send(HostID[] remotes, RmiContext rmiContext, Message msg)
		{
			if (listener == null || remotes == null)
				return false;
			byte[] body = msg.ToArray();
			bool ok = true;
			foreach (HostID target in remotes)
			{
				if (target == HostID.HostID_Server)
				{
					Post(() => Dispatch(HostID.HostID_Server, false, body));
					continue;
				}
				List<HostID> receivers = new List<HostID>();
				lock (gate)
				{
					List<HostID> members;
					if (groups.TryGetValue(target, out members))
						receivers.AddRange(members);
					else if (clients.ContainsKey(target))
						receivers.Add(target);
					else
						ok = false;
				}
				foreach (HostID receiver in receivers)
					ok &= SendRmi(receiver, HostID.HostID_Server, false, body);
			}
			return ok;
		}

		private void AcceptLoop()
		{
			TcpListener listening = listener;
			while (true)
			{
				TcpClient tcp;
				try
				{
					tcp = listening.AcceptTcpClient();
				}
				catch (Exception)
				{
					return;
				}
				tcp.NoDelay = true;
				Thread reader = new Thread(() => ClientLoop(tcp));
				reader.IsBackground = true;
				reader.Name = "NetServer client";
				reader.Start();
			}
		}

		/// <summary>Queues work for the dispatch thread; dropped once the server has stopped.</summary>
		private void Post(Action action)
		{
			try
			{
				work.Add(action);
			}
			catch (InvalidOperationException)
			{
			}
		}

		private void DispatchLoop()
		{
			foreach (Action action in work.GetConsumingEnumerable())
			{
				try
				{
					action();
				}
				catch (Exception e)
				{
					Console.Error.WriteLine("NetServer: " + e);
				}
			}
		}

		/// <summary>One client's reader: the hello, then every frame until the connection ends.</summary>
		private void ClientLoop(TcpClient tcp)
		{
			Remote remote = new Remote();
			remote.tcp = tcp;
			remote.stream = tcp.GetStream();
			try
			{
				FrameKind kind;
				Message payload;
				System.Guid version;
				long sentAt;
				if (!Frames.Read(remote.stream, out kind, out payload) || kind != FrameKind.Hello
					|| !payload.Read(out version) || !payload.Read(out sentAt))
				{
					tcp.Close();
					return;
				}
				if (version != protocolVersion)
				{
					Message refuse = new Message();
					refuse.Write((int)ErrorType.ErrorType_ProtocolVersionMismatch);
					Frames.Write(remote.stream, remote.sendLock, FrameKind.Refuse, refuse);
					tcp.Close();
					return;
				}
				lock (gate)
				{
					remote.hostID = (HostID)nextHostID++;
					clients[remote.hostID] = remote;
				}
				Message welcome = new Message();
				welcome.Write(remote.hostID);
				welcome.Write(sentAt);
				welcome.Write(GetTimeMs());
				Frames.Write(remote.stream, remote.sendLock, FrameKind.Welcome, welcome);
				// Posted after the welcome, so whatever the handler sends reaches the client after it.
				HostID joined = remote.hostID;
				remote.announced = true;
				Post(() => { if (ClientJoinHandler != null) ClientJoinHandler(joined); });

				while (Frames.Read(remote.stream, out kind, out payload))
					Receive(remote, kind, payload);
			}
			catch (Exception)
			{
				// The connection broke or was closed; handled below.
			}
			tcp.Close();
			if (remote.hostID != HostID.HostID_None)
				Leave(remote);
		}

		private void Receive(Remote from, FrameKind kind, Message payload)
		{
			switch (kind)
			{
				case FrameKind.Rmi:
				{
					int count;
					payload.Read(out count);
					HostID[] targets = new HostID[Math.Max(count, 0)];
					for (int i = 0; i < targets.Length; i++)
						payload.Read(out targets[i]);
					byte[] body;
					if (!payload.ReadBytes(out body))
						return;
					foreach (HostID target in targets)
					{
						if (target == HostID.HostID_Server)
						{
							HostID sender = from.hostID;
							Post(() => Dispatch(sender, false, body));
						}
						else
						{
							foreach (HostID receiver in RelayTargets(from.hostID, target))
								SendRmi(receiver, from.hostID, true, body);
						}
					}
					break;
				}
				case FrameKind.Ping:
				case FrameKind.Pong:
				{
					HostID target;
					long sentAt;
					payload.Read(out target);
					payload.Read(out sentAt);
					if (kind == FrameKind.Ping && target == HostID.HostID_Server)
					{
						Message pong = new Message();
						pong.Write(HostID.HostID_Server);
						pong.Write(sentAt);
						pong.Write(GetTimeMs());
						SendFrame(from, FrameKind.Pong, pong);
					}
					else if (RelayTargets(from.hostID, target).Count == 1)
					{
						Message relayed = new Message();
						relayed.Write(from.hostID);
						relayed.Write(sentAt);
						relayed.Write(0L);
						SendFrame(Find(target), kind, relayed);
					}
					break;
				}
			}
		}

		/// <summary>
		/// Who gets a peer message from a client: a group it is in (all members but itself), or a
		/// single client that shares a group with it. Anything else is dropped with a warning.
		/// </summary>
		private List<HostID> RelayTargets(HostID sender, HostID target)
		{
			List<HostID> receivers = new List<HostID>();
			lock (gate)
			{
				List<HostID> members;
				if (groups.TryGetValue(target, out members))
				{
					if (members.Contains(sender))
						receivers.AddRange(members.FindAll(m => m != sender));
				}
				else
				{
					foreach (List<HostID> group in groups.Values)
					{
						if (group.Contains(sender) && group.Contains(target) && target != sender)
						{
							receivers.Add(target);
							break;
						}
					}
				}
			}
			if (receivers.Count == 0)
			{
				HostID dropped = target;
				Post(() => RaiseWarning(new ErrorInfo(ErrorType.ErrorType_InvalidHostID, sender,
					string.Format("message to {0} dropped: not a peer of the sender", (int)dropped))));
			}
			return receivers;
		}

		private void Leave(Remote remote)
		{
			lock (gate)
			{
				foreach (KeyValuePair<HostID, List<HostID>> group in new List<KeyValuePair<HostID, List<HostID>>>(groups))
				{
					if (group.Value.Contains(remote.hostID))
						RemoveFromGroup(remote.hostID, group.Key);
				}
				clients.Remove(remote.hostID);
			}
			HostID left = remote.hostID;
			ErrorInfo reason = remote.closedByServer
				? new ErrorInfo(ErrorType.ErrorType_Ok, left, "closed by the server")
				: new ErrorInfo(ErrorType.ErrorType_DisconnectFromRemote, left, "the client closed the connection");
			if (remote.announced)
				Post(() => { if (ClientLeaveHandler != null) ClientLeaveHandler(left, reason); });
		}

		/// <summary>Called under the gate.</summary>
		private bool RemoveFromGroup(HostID member, HostID group)
		{
			List<HostID> members;
			if (!groups.TryGetValue(group, out members) || !members.Contains(member))
				return false;
			HostID[] before = members.ToArray();
			members.Remove(member);
			int count = members.Count;
			foreach (HostID other in before)
			{
				SendMemberLeave(other, member, group, count);
				if (other != member)
					SendMemberLeave(member, other, group, count);
			}
			return true;
		}

		private void SendMemberJoin(HostID to, HostID member, HostID group, int count, byte[] custom)
		{
			Message msg = new Message();
			msg.Write(member);
			msg.Write(group);
			msg.Write(count);
			msg.WriteBytes(custom);
			SendFrame(Find(to), FrameKind.MemberJoin, msg);
		}

		private void SendMemberLeave(HostID to, HostID member, HostID group, int count)
		{
			Message msg = new Message();
			msg.Write(member);
			msg.Write(group);
			msg.Write(count);
			SendFrame(Find(to), FrameKind.MemberLeave, msg);
		}

		private bool SendRmi(HostID to, HostID sender, bool relayed, byte[] body)
		{
			Message msg = new Message();
			msg.Write(sender);
			msg.Write(relayed);
			msg.WriteBytes(body);
			return SendFrame(Find(to), FrameKind.Rmi, msg);
		}

		private Remote Find(HostID hostID)
		{
			lock (gate)
			{
				Remote remote;
				return clients.TryGetValue(hostID, out remote) ? remote : null;
			}
		}

		private static bool SendFrame(Remote remote, FrameKind kind, Message payload)
		{
			if (remote == null)
				return false;
			try
			{
				Frames.Write(remote.stream, remote.sendLock, kind, payload);
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}
	}
}
