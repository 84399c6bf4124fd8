/*
 * Dispatches incoming messages for the LobbyC2C RMI set, which here holds a single call with no
 * arguments. ProcessReceivedMessage reads the RMI ID at the message's current read offset. On a
 * match it builds an RmiContext from the received message, runs the optional notify and profiling
 * hooks around the NOTIFY_Temp handler delegate, and returns true. Any other ID, or an ID that
 * cannot be read, rolls the read offset back and returns false.
 */
namespace LobbyC2C
{
	public class Stub: Nettention.Proud.RmiStub
	{
		private const string RmiName_NOTIFY_Temp = "NOTIFY_Temp";

		private const string RmiName_First = "NOTIFY_Temp";

		/// <summary>
		/// Profiling callbacks invoked only while enableStubProfiling is set; the empty default
		/// bodies let the dispatch code call them without a null check.
		/// </summary>
		public Nettention.Proud.RmiStub.AfterRmiInvocationDelegate AfterRmiInvocation = delegate (Nettention.Proud.AfterRmiSummary summary) { };
		public Nettention.Proud.RmiStub.BeforeRmiInvocationDelegate BeforeRmiInvocation = delegate (Nettention.Proud.BeforeRmiSummary summary) { };

		/// <summary>
		/// Handler slot the application overwrites; it should return true once it has handled the
		/// call, because the default false makes the dispatcher log a not-implemented warning,
		/// though the stub still reports the message as processed.
		/// </summary>
		public NOTIFY_TempDelegate NOTIFY_Temp = delegate (Nettention.Proud.HostID remote , Nettention.Proud.RmiContext rmiContext) { return false; };

		public delegate bool NOTIFY_TempDelegate(Nettention.Proud.HostID remote , Nettention.Proud.RmiContext rmiContext);

		public override bool ProcessReceivedMessage(
			Nettention.Proud.ReceivedMessage pa, object hostTag)
		{
			Nettention.Proud.HostID remote = pa.RemoteHostID;
			// A sender of HostID_None is only reported; dispatch still goes on with that ID.
			if(remote==Nettention.Proud.HostID.HostID_None )
			{
				ShowUnknownHostIDWarning( remote );
			}

			Nettention.Proud.Message __msg = pa.ReadOnlyMessage;
			int __msgCurOffset = __msg.ReadOffset; // preserve the current read offset, to recover it when the message is not handled.

			Nettention.Proud.RmiID rmiID = Nettention.Proud.RmiID.RmiID_None;
			// This if governs the whole switch, so a failed ID read skips it and reaches the
			// offset restore, returning false.
			if(__msg.Read(out rmiID))
			switch(rmiID)
			{
			case Nettention.Proud.RmiID.RmiID_None:
				break;
			case (Nettention.Proud.RmiID)3001:
				{ // scope for __out block
					Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
					__rmiContext.sentFrom = pa.RemoteHostID;
					__rmiContext.relayed = pa.IsRelayed;
					__rmiContext.hostTag = hostTag;
					__rmiContext.encryptMode = pa.EncryptMode;
					__rmiContext.compressMode = pa.CompressMode;
				

				
				
					
					core.PostCheckReadMessage(__msg, RmiName_NOTIFY_Temp);

					if(enableNotifyCallFromStub)
					{
						string __text="";
					
						NotifyCallFromStub( (Nettention.Proud.RmiID)3001, RmiName_NOTIFY_Temp, __text );
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary beforeRmiSummary = new Nettention.Proud.BeforeRmiSummary();
						beforeRmiSummary.rmiID = (Nettention.Proud.RmiID)3001;
						beforeRmiSummary.rmiName = RmiName_NOTIFY_Temp;
						beforeRmiSummary.hostID = remote;
						beforeRmiSummary.hostTag = hostTag;
						BeforeRmiInvocation(beforeRmiSummary);
					}

					long __rmiProfiling = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					
					
					bool __fastRet = NOTIFY_Temp( remote , __rmiContext  ) ;
					if(__fastRet==false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_NOTIFY_Temp);
					}


					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary afterRmiSummary = new Nettention.Proud.AfterRmiSummary();
						afterRmiSummary.rmiID = (Nettention.Proud.RmiID)3001;
						afterRmiSummary.rmiName = RmiName_NOTIFY_Temp;
						afterRmiSummary.hostID = remote;
						afterRmiSummary.hostTag = hostTag;
						afterRmiSummary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __rmiProfiling;
						AfterRmiInvocation(afterRmiSummary);
					}
				} // end of scope for __out block
				return true;
			default:
				break;
			}
			// fail to process message.
			// recover the read offset so that developers can use Message obj.
			__msg.ReadOffset = __msgCurOffset;
			return false;
		} // end of function

		public override Nettention.Proud.RmiID[] GetRmiIDList
		{ // defines which RMIs can be called.
			get { return Common.RmiIDList; }
		}
		
	}
}
