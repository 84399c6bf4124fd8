// Stand-in for the Nettention.Proud networking library (no registry serves it): the small value
// types, enums and containers that the client's RMI code names. Written from the callers.
using System.Collections.Generic;
using System.Diagnostics;

namespace Nettention.Proud
{
	/// <summary>A host on the network: a client, the server or a P2P group.</summary>
	public enum HostID : int
	{
		HostID_None = 0,
		HostID_Server = 1,
	}

	/// <summary>Number of a remote method; the first thing written into every RMI message.</summary>
	public enum RmiID : int
	{
		RmiID_None = 0,
	}

	public enum ErrorType
	{
		ErrorType_Ok = 0,
		ErrorType_Unexpected,
		ErrorType_AlreadyConnected,
		ErrorType_TCPConnectFailure,
		ErrorType_ProtocolVersionMismatch,
		ErrorType_InvalidPacketFormat,
		ErrorType_InvalidHostID,
		ErrorType_DisconnectFromRemote,
	}

	/// <summary>How UDP traffic should fall back to TCP. This stand-in has no UDP at all.</summary>
	public enum FallbackMethod
	{
		None,
		PeersUdpToTcp,
		ServerUdpToTcp,
		CloseUdpSocket,
	}

	/// <summary>Messages are neither encrypted nor compressed here.</summary>
	public enum EncryptMode
	{
		EM_None,
	}

	public enum CompressMode
	{
		CM_None,
	}

	/// <summary>What went wrong (or ErrorType_Ok), with a readable comment.</summary>
	public class ErrorInfo
	{
		public ErrorType errorType = ErrorType.ErrorType_Ok;
		public HostID remote = HostID.HostID_None;
		public string comment = string.Empty;

		public ErrorInfo()
		{
		}

		public ErrorInfo(ErrorType errorType, HostID remote, string comment)
		{
			this.errorType = errorType;
			this.remote = remote;
			this.comment = comment;
		}

		public override string ToString()
		{
			return string.Format("{0} (remote {1}): {2}", errorType, (int)remote, comment);
		}
	}

	/// <summary>A host name or address with a port.</summary>
	public class NamedAddrPort
	{
		public string addr;
		public ushort port;

		public override string ToString()
		{
			return addr + ":" + port;
		}
	}

	/// <summary>A protocol version or room id, wrapping a System.Guid.</summary>
	public class Guid
	{
		internal System.Guid value;

		public Guid()
		{
		}

		public Guid(System.Guid value)
		{
			this.value = value;
		}

		public override bool Equals(object obj)
		{
			Guid other = obj as Guid;
			return other != null && other.value == value;
		}

		public override int GetHashCode()
		{
			return value.GetHashCode();
		}

		public override string ToString()
		{
			return value.ToString();
		}
	}

	/// <summary>Where and how a NetClient connects.</summary>
	public class NetConnectionParam
	{
		public string serverIP;
		public ushort serverPort;
		/// <summary>Must equal the server's; a different one makes the server refuse the client.</summary>
		public Guid protocolVersion = new Guid();
	}

	/// <summary>A growable array.</summary>
	public class FastArray<T>
	{
		private readonly List<T> items = new List<T>();

		public int Count
		{
			get { return items.Count; }
		}

		public T this[int index]
		{
			get { return items[index]; }
			set { items[index] = value; }
		}

		public void Add(T item)
		{
			items.Add(item);
		}

		public void Clear()
		{
			items.Clear();
		}
	}

	/// <summary>A block of bytes (the server's reply on join, a group's custom field).</summary>
	public class ByteArray : FastArray<byte>
	{
		public ByteArray()
		{
		}

		public ByteArray(byte[] data)
		{
			if (data != null)
			{
				foreach (byte b in data)
					Add(b);
			}
		}

		internal byte[] ToArray()
		{
			byte[] data = new byte[Count];
			for (int i = 0; i < data.Length; i++)
				data[i] = this[i];
			return data;
		}
	}

	/// <summary>A monotonic millisecond clock.</summary>
	public static class PreciseCurrentTime
	{
		private static readonly Stopwatch clock = Stopwatch.StartNew();

		public static long GetTimeMs()
		{
			return clock.ElapsedMilliseconds;
		}
	}
}
