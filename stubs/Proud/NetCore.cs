// Stand-in for the Nettention.Proud networking library: what NetClient and NetServer share -
// attached proxies and stubs, the diagnostics the generated code calls, handing a received
// message to the stubs, and the framing of the TCP connection between them.
using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.IO;

namespace Nettention.Proud
{
	public abstract class NetCore
	{
		private readonly List<RmiProxy> proxies = new List<RmiProxy>();
		private readonly List<RmiStub> stubs = new List<RmiStub>();

		public Action<ErrorInfo> ErrorHandler;
		public Action<ErrorInfo> WarningHandler;
		public Action<ErrorInfo> InformationHandler;
		/// <summary>A stub's handler threw. Without this handler the exception goes on to the caller.</summary>
		public Action<HostID, Exception> ExceptionHandler;
		/// <summary>A message came that no attached stub knows.</summary>
		public Action<RmiID> NoRmiProcessedHandler;

		public void AttachProxy(RmiProxy proxy)
		{
			proxy.core = this;
			proxies.Add(proxy);
		}

		public void AttachStub(RmiStub stub)
		{
			stub.core = this;
			stubs.Add(stub);
		}

		/// <summary>This stand-in has one packet format.</summary>
		public bool IsSimplePacketMode()
		{
			return false;
		}

		/// <summary>Reports a message whose body was not read to its end (or past it).</summary>
		public void PostCheckReadMessage(Message msg, string rmiName)
		{
			if (msg.ReadOffset != msg.Length)
				RaiseError(new ErrorInfo(ErrorType.ErrorType_InvalidPacketFormat, HostID.HostID_None,
					string.Format("{0}: read {1} of {2} bytes", rmiName, msg.ReadOffset, msg.Length)));
		}

		public void ShowNotImplementedRmiWarning(string rmiName)
		{
			RaiseWarning(new ErrorInfo(ErrorType.ErrorType_Unexpected, HostID.HostID_None, rmiName + " has no handler"));
		}

		internal void RaiseError(ErrorInfo info)
		{
			if (ErrorHandler != null)
				ErrorHandler(info);
		}

		internal void RaiseWarning(ErrorInfo info)
		{
			if (WarningHandler != null)
				WarningHandler(info);
		}

		internal void RaiseInformation(ErrorInfo info)
		{
			if (InformationHandler != null)
				InformationHandler(info);
		}

		/// <summary>Sends a built RMI message to each remote; false if any could not be reached.</summary>
		internal abstract bool Send(HostID[] remotes, RmiContext rmiContext, Message msg);

		/// <summary>Offers one received RMI message to the attached stubs in attach order.</summary>
		internal void Dispatch(HostID sender, bool relayed, byte[] body)
		{
			Message message = new Message(body);
			ReceivedMessage received = new ReceivedMessage(sender, message, relayed);
			foreach (RmiStub stub in stubs.ToArray())
			{
				message.ReadOffset = 0;
				try
				{
					if (stub.ProcessReceivedMessage(received, null))
						return;
				}
				catch (Exception e)
				{
					if (ExceptionHandler == null)
						throw;
					ExceptionHandler(sender, e);
					return;
				}
			}
			message.ReadOffset = 0;
			RmiID rmiID;
			message.Read(out rmiID);
			if (NoRmiProcessedHandler != null)
				NoRmiProcessedHandler(rmiID);
		}
	}

	/// <summary>The kinds of frame on a connection.</summary>
	internal enum FrameKind : byte
	{
		/// <summary>Client to server: protocol version, client time.</summary>
		Hello = 1,
		/// <summary>Server to client: the client's HostID, the echoed client time, server time.</summary>
		Welcome,
		/// <summary>Server to client: the ErrorType why the client may not join.</summary>
		Refuse,
		/// <summary>Client to server: target count, targets, RMI bytes. Server to client: sender, relayed, RMI bytes.</summary>
		Rmi,
		/// <summary>Server to client: member, group, member count, custom field.</summary>
		MemberJoin,
		/// <summary>Server to client: member, group, member count.</summary>
		MemberLeave,
		/// <summary>Other host (target or sender), sent time, server time (0 unless from the server).</summary>
		Ping,
		Pong,
	}

	/// <summary>A frame is its length (int), its kind (byte) and its payload.</summary>
	internal static class Frames
	{
		private const int MaxFrame = 64 * 1024 * 1024;

		public static void Write(Stream stream, object sendLock, FrameKind kind, Message payload)
		{
			int length = payload.Length + 1;
			byte[] frame = new byte[4 + length];
			BinaryPrimitives.WriteInt32LittleEndian(frame, length);
			frame[4] = (byte)kind;
			Buffer.BlockCopy(payload.ToArray(), 0, frame, 5, payload.Length);
			lock (sendLock)
			{
				stream.Write(frame, 0, frame.Length);
				stream.Flush();
			}
		}

		/// <summary>False at the end of the stream or on a frame that makes no sense.</summary>
		public static bool Read(Stream stream, out FrameKind kind, out Message payload)
		{
			kind = 0;
			payload = null;
			byte[] header = new byte[4];
			if (!ReadExactly(stream, header))
				return false;
			int length = BinaryPrimitives.ReadInt32LittleEndian(header);
			if (length < 1 || length > MaxFrame)
				return false;
			byte[] body = new byte[length];
			if (!ReadExactly(stream, body))
				return false;
			kind = (FrameKind)body[0];
			byte[] data = new byte[length - 1];
			Buffer.BlockCopy(body, 1, data, 0, data.Length);
			payload = new Message(data);
			return true;
		}

		private static bool ReadExactly(Stream stream, byte[] into)
		{
			int done = 0;
			while (done < into.Length)
			{
				int got = stream.Read(into, done, into.Length - done);
				if (got <= 0)
					return false;
				done += got;
			}
			return true;
		}
	}
}
