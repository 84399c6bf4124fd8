/*
 * Decodes incoming ProudNet messages for five RMIs and passes each one to a replaceable handler.
 * ProcessReceivedMessage reads the RMI ID at the front of the message and switches on it. For a
 * known ID it reads that call's arguments in the order the sender wrote them, builds an RmiContext
 * from the received message, and invokes the matching public delegate field. Each delegate
 * defaults to a lambda that returns false, which makes the core log a not-implemented warning, so
 * game code must assign a handler to every field it expects to receive. When the base class sets
 * enableNotifyCallFromStub or enableStubProfiling, each call is also reported as text, or wrapped
 * in before and after callbacks that include the elapsed time.
 */
using Nettention.Proud;
using System.Collections.Generic;
using UnityEngine;
using Vector3 = UnityEngine.Vector3;

namespace BattleC2C
{
	/// <summary>
	/// Inherits from RmiStub, which supplies core, the notify and profiling flags, and the warning
	/// helpers used below.
	/// </summary>
	public class Stub : RmiStub
	{
		/// <summary>
		/// Runs only when enableStubProfiling is set, and receives the handler's elapsed time in
		/// milliseconds.
		/// </summary>
		public RmiStub.AfterRmiInvocationDelegate AfterRmiInvocation = (Nettention.Proud.AfterRmiSummary summary) => {}; // called after a user RMI method was called.
		/// <summary>
		/// Also runs only when enableStubProfiling is set, just before the timer starts.
		/// </summary>
		public RmiStub.BeforeRmiInvocationDelegate BeforeRmiInvocation = (Nettention.Proud.BeforeRmiSummary summary) => {}; // called before a user RMI method is called.
		/// <summary>
		/// Assign a handler here to receive character info. Until then the default returns false,
		/// so each such message logs a not-implemented warning but still counts as processed.
		/// </summary>
		public Stub.SendMyCharacterInfoDelegate SendMyCharacterInfo = new Stub.SendMyCharacterInfoDelegate((Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, ulong userId, UserCharacter userInfo) =>
		{
			return false;
		});
		/// <summary>
		/// These name strings are what appear in warnings, call notifications and profiling
		/// summaries.
		/// </summary>
		private const string RmiName_SendMyCharacterInfo = "SendMyCharacterInfo";
		/// <summary>
		/// The handler gets only the sender and the context, because this call carries no
		/// arguments. It has the same false default.
		/// </summary>
		public Stub.EnterPlayDelegate EnterPlay = new Stub.EnterPlayDelegate((Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) =>
		{
			return false;
		});
		private const string RmiName_EnterPlay = "EnterPlay";
		/// <summary>
		/// The handler receives the position and the stop flag, read in that order.
		/// </summary>
		public Stub.PlayerMoveDelegate PlayerMove = new Stub.PlayerMoveDelegate((Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, UnityEngine.Vector3 pos, bool isStop) =>
		{
			return false;
		});
		private const string RmiName_PlayerMove = "PlayerMove";
		/// <summary>
		/// The handler receives the skill name, direction, position and damage list, read in that
		/// order.
		/// </summary>
		public Stub.PlayerAttackDelegate PlayerAttack = new Stub.PlayerAttackDelegate((Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string skillName, int direction, UnityEngine.Vector3 pos, System.Collections.Generic.List<MultiPlayDamageInfo> damageList) =>
		{
			return false;
		});
		private const string RmiName_PlayerAttack = "PlayerAttack";
		/// <summary>
		/// The handler gets no arguments beyond the sender and the context. It has the same false
		/// default.
		/// </summary>
		public Stub.NotifyReadyCompleteDelegate NotifyReadyComplete = new Stub.NotifyReadyCompleteDelegate((Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) =>
		{
			return false;
		});
		private const string RmiName_NotifyReadyComplete = "NotifyReadyComplete";
		private const string RmiName_First = RmiName_SendMyCharacterInfo;
		public Stub()
		{
		}
		/// <summary>
		/// Returns true whenever the ID is one of the five cases, even if the handler returned
		/// false. It returns false, with the read offset restored, when the ID can't be read or is
		/// not recognised.
		/// </summary>
		public override bool ProcessReceivedMessage(Nettention.Proud.ReceivedMessage pa, object hostTag)
		{
			Nettention.Proud.HostID remoteHostID = pa.RemoteHostID;
			// A zero host ID only triggers the base class warning. Dispatch still continues with
			// that ID.
			if (remoteHostID == 0)
			{
				base.ShowUnknownHostIDWarning(remoteHostID);
			}
			Nettention.Proud.Message readOnlyMessage = pa.ReadOnlyMessage;
			// The offset is saved here so the failure paths can rewind the message to the state it
			// arrived in.
			int readOffset = readOnlyMessage.ReadOffset;
			Nettention.Proud.RmiID rmiID;
			// Reading the ID advances the offset. If the read fails, the offset is put back before
			// returning false.
			if (!readOnlyMessage.Read(out rmiID))
			{
				readOnlyMessage.ReadOffset = readOffset;
				return false;
			}
			// Every case follows the same sequence: build the context, read the arguments,
			// post-check, notify, send the before summary, start the timer, invoke the handler,
			// warn if unhandled, then send the after summary.
			switch (rmiID)
			{
                case Common.SendMyCharacterInfo:
			    {
			        // The context copies the sender, relay flag, host tag and the encryption and
			        // compression modes, so the handler can see how the call arrived.
			        Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			        rmiContext.sentFrom = pa.RemoteHostID;
			        rmiContext.relayed = pa.IsRelayed;
			        rmiContext.hostTag = hostTag;
			        rmiContext.encryptMode = pa.EncryptMode;
			        rmiContext.compressMode = pa.CompressMode;
			        ulong userId;
			        // userId is read with ProudNet's marshaler and userInfo with
			        // Infiltrate.Marshaler. The read order must match the sender's write order, or
			        // the later field decodes from the wrong bytes.
			        Nettention.Proud.Marshaler.Read(readOnlyMessage, out userId);
			        UserCharacter userInfo;
			        Infiltrate.Marshaler.Read(readOnlyMessage, out userInfo);
			        // This runs after the last argument is read, so it sees the final read offset.
			        this.core.PostCheckReadMessage(readOnlyMessage, RmiName_SendMyCharacterInfo);
			        if (base.enableNotifyCallFromStub)
			        {
			            // Builds comma-terminated argument text. For example, userId 42 gives
			            // "42," followed by userInfo's text and another comma.
			            string __strTemp_1 = string.Empty;
			            __strTemp_1 = __strTemp_1 + userId.ToString() + ",";
			            __strTemp_1 = __strTemp_1 + userInfo.ToString() + ",";
			            base.NotifyCallFromStub(Common.SendMyCharacterInfo, RmiName_SendMyCharacterInfo, __strTemp_1);
			        }
			        if (base.enableStubProfiling)
			        {
			            Nettention.Proud.BeforeRmiSummary beforeRmiSummary = new Nettention.Proud.BeforeRmiSummary();
			            beforeRmiSummary.rmiID = Common.SendMyCharacterInfo;
			            beforeRmiSummary.rmiName = RmiName_SendMyCharacterInfo;
			            beforeRmiSummary.hostID = remoteHostID;
			            beforeRmiSummary.hostTag = hostTag;
			            this.BeforeRmiInvocation(beforeRmiSummary);
			        }
			        // The timer starts even when profiling is off. Its value is used only in the
			        // after summary.
			        long timeMs = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			        // The handler's return value only decides whether a warning is logged. The
			        // method still returns true below.
			        bool handled = this.SendMyCharacterInfo(remoteHostID, rmiContext, userId, userInfo);
			        if (!handled)
			        {
			            this.core.ShowNotImplementedRmiWarning(RmiName_SendMyCharacterInfo);
			        }
			        if (base.enableStubProfiling)
			        {
			            Nettention.Proud.AfterRmiSummary afterRmiSummary = new Nettention.Proud.AfterRmiSummary();
			            afterRmiSummary.rmiID = Common.SendMyCharacterInfo;
			            afterRmiSummary.rmiName = RmiName_SendMyCharacterInfo;
			            afterRmiSummary.hostID = remoteHostID;
			            afterRmiSummary.hostTag = hostTag;
			            // For example, a start of 1000 ms and an end of 1003 ms gives 3. The time
			            // covers the handler and any not-implemented warning.
			            afterRmiSummary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - timeMs;
			            this.AfterRmiInvocation(afterRmiSummary);
			        }
                    break;
                }
                case Common.EnterPlay:
                {
                    Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			        rmiContext.sentFrom = pa.RemoteHostID;
			        rmiContext.relayed = pa.IsRelayed;
			        rmiContext.hostTag = hostTag;
			        rmiContext.encryptMode = pa.EncryptMode;
			        rmiContext.compressMode = pa.CompressMode;
			        // EnterPlay has no arguments, so the post-read check comes right after the ID.
			        this.core.PostCheckReadMessage(readOnlyMessage, RmiName_EnterPlay);
			        if (base.enableNotifyCallFromStub)
			        {
			            // The argument text is empty because there is nothing to list.
			            base.NotifyCallFromStub(Common.EnterPlay, RmiName_EnterPlay, string.Empty);
			        }
			        if (base.enableStubProfiling)
			        {
			            Nettention.Proud.BeforeRmiSummary beforeRmiSummary = new Nettention.Proud.BeforeRmiSummary();
			            beforeRmiSummary.rmiID = Common.EnterPlay;
			            beforeRmiSummary.rmiName = RmiName_EnterPlay;
			            beforeRmiSummary.hostID = remoteHostID;
			            beforeRmiSummary.hostTag = hostTag;
			            this.BeforeRmiInvocation(beforeRmiSummary);
			        }
			        long timeMs = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			        bool handled = this.EnterPlay(remoteHostID, rmiContext);
			        if (!handled)
			        {
			            this.core.ShowNotImplementedRmiWarning(RmiName_EnterPlay);
			        }
			        if (base.enableStubProfiling)
			        {
			            Nettention.Proud.AfterRmiSummary afterRmiSummary = new Nettention.Proud.AfterRmiSummary();
			            afterRmiSummary.rmiID = Common.EnterPlay;
			            afterRmiSummary.rmiName = RmiName_EnterPlay;
			            afterRmiSummary.hostID = remoteHostID;
			            afterRmiSummary.hostTag = hostTag;
			            afterRmiSummary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - timeMs;
			            this.AfterRmiInvocation(afterRmiSummary);
			        }
                    break;
                }
                case Common.PlayerMove:
                {
                    Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			        rmiContext.sentFrom = pa.RemoteHostID;
			        rmiContext.relayed = pa.IsRelayed;
			        rmiContext.hostTag = hostTag;
			        rmiContext.encryptMode = pa.EncryptMode;
			        rmiContext.compressMode = pa.CompressMode;
			        // The position is read by Infiltrate.Marshaler and the stop handled by
			        // Nettention.Proud.Marshaler. Keep each field with the marshaler that matches
			        // the sender's writer.
			        Vector3 vector;
			        Infiltrate.Marshaler.Read(readOnlyMessage, out vector);
			        bool isStop;
			        Nettention.Proud.Marshaler.Read(readOnlyMessage, out isStop);
			        this.core.PostCheckReadMessage(readOnlyMessage, RmiName_PlayerMove);
			        if (base.enableNotifyCallFromStub)
			        {
			            string __strTemp_5 = string.Empty;
			            __strTemp_5 = __strTemp_5 + vector.ToString() + ",";
			            __strTemp_5 = __strTemp_5 + isStop.ToString() + ",";
			            base.NotifyCallFromStub(Common.PlayerMove, RmiName_PlayerMove, __strTemp_5);
			        }
			        if (base.enableStubProfiling)
			        {
			            Nettention.Proud.BeforeRmiSummary beforeRmiSummary = new Nettention.Proud.BeforeRmiSummary();
			            beforeRmiSummary.rmiID = Common.PlayerMove;
			            beforeRmiSummary.rmiName = RmiName_PlayerMove;
			            beforeRmiSummary.hostID = remoteHostID;
			            beforeRmiSummary.hostTag = hostTag;
			            this.BeforeRmiInvocation(beforeRmiSummary);
			        }
			        long timeMs = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			        // The position read above is passed as the handler's pos parameter.
			        bool handled = this.PlayerMove(remoteHostID, rmiContext, vector, isStop);
			        if (!handled)
			        {
			            this.core.ShowNotImplementedRmiWarning(RmiName_PlayerMove);
			        }
			        if (base.enableStubProfiling)
			        {
			            Nettention.Proud.AfterRmiSummary afterRmiSummary = new Nettention.Proud.AfterRmiSummary();
			            afterRmiSummary.rmiID = Common.PlayerMove;
			            afterRmiSummary.rmiName = RmiName_PlayerMove;
			            afterRmiSummary.hostID = remoteHostID;
			            afterRmiSummary.hostTag = hostTag;
			            afterRmiSummary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - timeMs;
			            this.AfterRmiInvocation(afterRmiSummary);
			        }
                    break;
                }
                case Common.PlayerAttack:
                {
                    Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			        rmiContext.sentFrom = pa.RemoteHostID;
			        rmiContext.relayed = pa.IsRelayed;
			        rmiContext.hostTag = hostTag;
			        rmiContext.encryptMode = pa.EncryptMode;
			        rmiContext.compressMode = pa.CompressMode;
			        string text;
			        // The two leading arguments use ProudNet's marshaler and the last two use
			        // Infiltrate.Marshaler. Reordering these reads would shift every later field.
			        Nettention.Proud.Marshaler.Read(readOnlyMessage, out text);
			        int direction;
			        Nettention.Proud.Marshaler.Read(readOnlyMessage, out direction);
			        Vector3 vector2;
			        Infiltrate.Marshaler.Read(readOnlyMessage, out vector2);
			        List<MultiPlayDamageInfo> damageList;
			        // The damage list is read through Infiltrate.Marshaler's overload for List of
			        // MultiPlayDamageInfo.
			        Infiltrate.Marshaler.Read(readOnlyMessage, out damageList);
			        this.core.PostCheckReadMessage(readOnlyMessage, RmiName_PlayerAttack);
			        if (base.enableNotifyCallFromStub)
			        {
			            string __strTemp_7 = string.Empty;
			            __strTemp_7 = __strTemp_7 + text.ToString() + ",";
			            __strTemp_7 = __strTemp_7 + direction.ToString() + ",";
			            __strTemp_7 = __strTemp_7 + vector2.ToString() + ",";
			            __strTemp_7 = __strTemp_7 + damageList.ToString() + ",";
			            base.NotifyCallFromStub(Common.PlayerAttack, RmiName_PlayerAttack, __strTemp_7);
			        }
			        if (base.enableStubProfiling)
			        {
			            Nettention.Proud.BeforeRmiSummary beforeRmiSummary = new Nettention.Proud.BeforeRmiSummary();
			            beforeRmiSummary.rmiID = Common.PlayerAttack;
			            beforeRmiSummary.rmiName = RmiName_PlayerAttack;
			            beforeRmiSummary.hostID = remoteHostID;
			            beforeRmiSummary.hostTag = hostTag;
			            this.BeforeRmiInvocation(beforeRmiSummary);
			        }
			        long timeMs = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			        bool handled = this.PlayerAttack(remoteHostID, rmiContext, text, direction, vector2, damageList);
			        if (!handled)
			        {
			            this.core.ShowNotImplementedRmiWarning(RmiName_PlayerAttack);
			        }
			        if (base.enableStubProfiling)
			        {
			            Nettention.Proud.AfterRmiSummary afterRmiSummary = new Nettention.Proud.AfterRmiSummary();
			            afterRmiSummary.rmiID = Common.PlayerAttack;
			            afterRmiSummary.rmiName = RmiName_PlayerAttack;
			            afterRmiSummary.hostID = remoteHostID;
			            afterRmiSummary.hostTag = hostTag;
			            afterRmiSummary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - timeMs;
			            this.AfterRmiInvocation(afterRmiSummary);
			        }
                    break;
                }
                case Common.NotifyReadyComplete:
                {
                    Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			        rmiContext.sentFrom = pa.RemoteHostID;
			        rmiContext.relayed = pa.IsRelayed;
			        rmiContext.hostTag = hostTag;
			        rmiContext.encryptMode = pa.EncryptMode;
			        rmiContext.compressMode = pa.CompressMode;
			        // This has the same argument-free sequence as EnterPlay.
			        this.core.PostCheckReadMessage(readOnlyMessage, RmiName_NotifyReadyComplete);
			        if (base.enableNotifyCallFromStub)
			        {
			            base.NotifyCallFromStub(Common.NotifyReadyComplete, RmiName_NotifyReadyComplete, string.Empty);
			        }
			        if (base.enableStubProfiling)
			        {
			            Nettention.Proud.BeforeRmiSummary beforeRmiSummary = new Nettention.Proud.BeforeRmiSummary();
			            beforeRmiSummary.rmiID = Common.NotifyReadyComplete;
			            beforeRmiSummary.rmiName = RmiName_NotifyReadyComplete;
			            beforeRmiSummary.hostID = remoteHostID;
			            beforeRmiSummary.hostTag = hostTag;
			            this.BeforeRmiInvocation(beforeRmiSummary);
			        }
			        long timeMs = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			        bool handled = this.NotifyReadyComplete(remoteHostID, rmiContext);
			        if (!handled)
			        {
			            this.core.ShowNotImplementedRmiWarning(RmiName_NotifyReadyComplete);
			        }
			        if (base.enableStubProfiling)
			        {
			            Nettention.Proud.AfterRmiSummary afterRmiSummary = new Nettention.Proud.AfterRmiSummary();
			            afterRmiSummary.rmiID = Common.NotifyReadyComplete;
			            afterRmiSummary.rmiName = RmiName_NotifyReadyComplete;
			            afterRmiSummary.hostID = remoteHostID;
			            afterRmiSummary.hostTag = hostTag;
			            afterRmiSummary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - timeMs;
			            this.AfterRmiInvocation(afterRmiSummary);
			        }
                    break;
                }
                default:
                {
                    // An unrecognised ID rewinds the offset and returns false without calling any
                    // handler or warning, leaving the message untouched.
                    readOnlyMessage.ReadOffset = readOffset;
				    return false;
                }
			}
			// Reached only after one of the five cases has run its full sequence.
			return true;
		}
		/// <summary>
		/// Gives the base class the ID list from Common in this namespace.
		/// </summary>
		public override Nettention.Proud.RmiID[] GetRmiIDList
		{
			get
			{
				return Common.RmiIDList;
			}
		}
		/// <summary>
		/// Handler signatures: returning true marks the call handled, and returning false makes the
		/// core log a not-implemented warning.
		/// </summary>
		public delegate bool SendMyCharacterInfoDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, ulong userId, UserCharacter userInfo);
		public delegate bool EnterPlayDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
		public delegate bool PlayerMoveDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, UnityEngine.Vector3 pos, bool isStop);
		public delegate bool PlayerAttackDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string skillName, int direction, UnityEngine.Vector3 pos, System.Collections.Generic.List<MultiPlayDamageInfo> damageList);
		public delegate bool NotifyReadyCompleteDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
	}
}
