// Stand-in for the Nettention.Proud networking library: the RMI side - send context, received
// message, and the bases of the generated proxies and stubs. A proxy or stub is bound to the
// NetClient or NetServer it is attached to (its core).
namespace Nettention.Proud
{
	/// <summary>How a message is sent, and on receipt, how it arrived.</summary>
	public class RmiContext
	{
		public HostID sentFrom = HostID.HostID_None;
		public bool relayed;
		public object hostTag;
		public EncryptMode encryptMode = EncryptMode.EM_None;
		public CompressMode compressMode = CompressMode.CM_None;
		/// <summary>A caller's key for the message; carried only.</summary>
		public long uniqueID;

		/// <summary>
		/// A fresh context on every read, so a caller may change it. Every message goes over TCP
		/// in this stand-in, so reliable and unreliable sends arrive alike.
		/// </summary>
		public static RmiContext ReliableSend
		{
			get { return new RmiContext(); }
		}

		public static RmiContext UnreliableSend
		{
			get { return new RmiContext(); }
		}
	}

	/// <summary>A message as it reached this host, with its sender.</summary>
	public class ReceivedMessage
	{
		public HostID RemoteHostID { get; private set; }
		public Message ReadOnlyMessage { get; private set; }
		public bool IsRelayed { get; private set; }

		public EncryptMode EncryptMode
		{
			get { return EncryptMode.EM_None; }
		}

		public CompressMode CompressMode
		{
			get { return CompressMode.CM_None; }
		}

		internal ReceivedMessage(HostID remote, Message message, bool relayed)
		{
			RemoteHostID = remote;
			ReadOnlyMessage = message;
			IsRelayed = relayed;
		}
	}

	public class BeforeRmiSummary
	{
		public RmiID rmiID;
		public string rmiName;
		public HostID hostID;
		public object hostTag;
	}

	public class AfterRmiSummary
	{
		public RmiID rmiID;
		public string rmiName;
		public HostID hostID;
		public object hostTag;
		public long elapsedTime;
	}

	/// <summary>Base of the generated senders.</summary>
	public abstract class RmiProxy
	{
		/// <summary>The NetClient or NetServer this proxy was attached to.</summary>
		public NetCore core { get; internal set; }

		public abstract RmiID[] GetRmiIDList();

		/// <summary>Hands the message to the attached host; false when it could not be sent.</summary>
		protected bool RmiSend(HostID[] remotes, RmiContext rmiContext, Message msg, string rmiName, RmiID rmiID)
		{
			if (core == null)
				return false;
			return core.Send(remotes, rmiContext, msg);
		}
	}

	/// <summary>Base of the generated receivers.</summary>
	public abstract class RmiStub
	{
		public delegate void AfterRmiInvocationDelegate(AfterRmiSummary summary);
		public delegate void BeforeRmiInvocationDelegate(BeforeRmiSummary summary);

		/// <summary>The NetClient or NetServer this stub was attached to.</summary>
		public NetCore core { get; internal set; }

		/// <summary>When set, every received call is reported through NotifyCallFromStub.</summary>
		public bool enableNotifyCallFromStub;
		/// <summary>When set, the generated stubs run their Before/AfterRmiInvocation hooks.</summary>
		public bool enableStubProfiling;

		/// <summary>Reads one message; true when it was one of this stub's RMIs.</summary>
		public abstract bool ProcessReceivedMessage(ReceivedMessage pa, object hostTag);

		public abstract RmiID[] GetRmiIDList { get; }

		/// <summary>Reports a received call and its arguments through the host's information handler.</summary>
		public virtual void NotifyCallFromStub(RmiID rmiID, string rmiName, string args)
		{
			if (core != null)
				core.RaiseInformation(new ErrorInfo(ErrorType.ErrorType_Ok, HostID.HostID_None, string.Format("{0}({1}) called: {2}", rmiName, (int)rmiID, args)));
		}

		public void ShowUnknownHostIDWarning(HostID remoteHostID)
		{
			if (core != null)
				core.RaiseWarning(new ErrorInfo(ErrorType.ErrorType_InvalidHostID, remoteHostID, "message from an unknown host"));
		}
	}
}
