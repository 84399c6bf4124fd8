/*
 * Packs server-to-client PvP messages into ProudNet messages and sends them through the inherited
 * RmiSend. It covers logon and join results, room status, match cancel and result, relayed attack
 * and hit data, and a ping reply. Each message has a single-host overload and a host-array
 * overload that write identical bytes. The single-host form wraps its target in a one-element
 * array before sending. Every message begins with an RmiID from Common, followed by the arguments
 * in parameter order. Each method reads this.core, so the proxy must be attached to a host before
 * any send.
 */
using Nettention.Proud;

#pragma warning disable 1591


namespace PvpS2C
{
    /// <summary>
    /// A separate class from PvpC2S.Proxy even where message names match. Each class tags its
    /// messages with the RmiIDs from the Common its methods reference.
    /// </summary>
    public class Proxy : Nettention.Proud.RmiProxy
    {
		// NOTIFY_UnauthedAccess
		private const string RmiName_NOTIFY_UnauthedAccess = "NOTIFY_UnauthedAccess";

		// RESPONSE_PvpLogonSuccess
		private const string RmiName_RESPONSE_PvpLogonSuccess = "RESPONSE_PvpLogonSuccess";

		// RESPONSE_PvpLogonFailed
		private const string RmiName_RESPONSE_PvpLogonFailed = "RESPONSE_PvpLogonFailed";

		// RESPONSE_JoinRoomFailed
		private const string RmiName_RESPONSE_JoinRoomFailed = "RESPONSE_JoinRoomFailed";

		// NOTIFY_RoomStatus
		private const string RmiName_NOTIFY_RoomStatus = "NOTIFY_RoomStatus";

		// NOTIFY_PvpMatchCancel
		private const string RmiName_NOTIFY_PvpMatchCancel = "NOTIFY_PvpMatchCancel";

		// NOTIFY_PlayerAttack
		private const string RmiName_NOTIFY_PlayerAttack = "NOTIFY_PlayerAttack";

		// NOTIFY_HitUser
		private const string RmiName_NOTIFY_HitUser = "NOTIFY_HitUser";

		// NOTIFY_PvpMatchResult
		private const string RmiName_NOTIFY_PvpMatchResult = "NOTIFY_PvpMatchResult";

		// RESPONSE_PingTestSuccess
		private const string RmiName_RESPONSE_PingTestSuccess = "RESPONSE_PingTestSuccess";

        const string RmiName_First = "NOTIFY_UnauthedAccess";

        public Proxy()
        {
        }

        /// <summary>
        /// Argument-free notice. Both of its overloads pass the literal "NOTIFY_UnauthedAccess" to
        /// RmiSend instead of the constant; the text is identical.
        /// </summary>
        public bool NOTIFY_UnauthedAccess(
            HostID remote,
            RmiContext rmiContext)
        {
            Message __msg_ = new Message();
            // The packet mode is copied from the attached core for each new message; if the proxy
            // is not attached, this dereference fails before anything is sent.
            __msg_.SimplePacketMode = this.core.IsSimplePacketMode();
            RmiID __rmiID_ = Common.NOTIFY_UnauthedAccess;
            __msg_.Write(__rmiID_);

            // For a single host the array holds exactly one entry, which lets this overload call
            // the same array-based RmiSend as the multi-host one.
            HostID[] __remotes_ = new HostID[1];
            __remotes_[0] = remote;

			return RmiSend(__remotes_, rmiContext, __msg_, "NOTIFY_UnauthedAccess", __rmiID_);
        }

        public bool NOTIFY_UnauthedAccess(
            HostID[] remotes,
            RmiContext rmiContext)
        {
            Message __msg_ = new Message();
            __msg_.SimplePacketMode = this.core.IsSimplePacketMode();
            RmiID __rmiID_ = Common.NOTIFY_UnauthedAccess;
            __msg_.Write(__rmiID_);

			// Sends to every entry of remotes in one call; the caller owns the array, and it is
			// passed through without copying or checks here.
			return RmiSend(remotes, rmiContext, __msg_, "NOTIFY_UnauthedAccess", __rmiID_);
        }



        /// <summary>
        /// Success response with no arguments. Only its RmiID separates it from
        /// RESPONSE_PvpLogonFailed, which carries an error code.
        /// </summary>
        public bool RESPONSE_PvpLogonSuccess(
            HostID remote,
            RmiContext rmiContext)
        {
            Message __msg_ = new Message();
            __msg_.SimplePacketMode = this.core.IsSimplePacketMode();
            RmiID __rmiID_ = Common.RESPONSE_PvpLogonSuccess;
            __msg_.Write(__rmiID_);

            HostID[] __remotes_ = new HostID[1];
            __remotes_[0] = remote;

			return RmiSend(__remotes_, rmiContext, __msg_, RmiName_RESPONSE_PvpLogonSuccess, __rmiID_);
        }

        public bool RESPONSE_PvpLogonSuccess(
            HostID[] remotes,
            RmiContext rmiContext)
        {
            Message __msg_ = new Message();
            __msg_.SimplePacketMode = this.core.IsSimplePacketMode();
            RmiID __rmiID_ = Common.RESPONSE_PvpLogonSuccess;
            __msg_.Write(__rmiID_);

			return RmiSend(remotes, rmiContext, __msg_, RmiName_RESPONSE_PvpLogonSuccess, __rmiID_);
        }



        /// <summary>
        /// Failure response whose single field is a ProudNetErrorCode, written after the RmiID.
        /// </summary>
        public bool RESPONSE_PvpLogonFailed(
            HostID remote,
            RmiContext rmiContext, ProudNetErrorCode errorCode)
        {
            Message __msg_ = new Message();
            __msg_.SimplePacketMode = this.core.IsSimplePacketMode();
            RmiID __rmiID_ = Common.RESPONSE_PvpLogonFailed;
            __msg_.Write(__rmiID_);
            // ProudNetErrorCode is serialized through Infiltrate.Marshaler, like the other
            // non-primitive arguments in this class, rather than through the library Marshaler.
            Infiltrate.Marshaler.Write(__msg_, errorCode);

            HostID[] __remotes_ = new HostID[1];
            __remotes_[0] = remote;

			return RmiSend(__remotes_, rmiContext, __msg_, RmiName_RESPONSE_PvpLogonFailed, __rmiID_);
        }

        public bool RESPONSE_PvpLogonFailed(
            HostID[] remotes,
            RmiContext rmiContext, ProudNetErrorCode errorCode)
        {
            Message __msg_ = new Message();
            __msg_.SimplePacketMode = this.core.IsSimplePacketMode();
            RmiID __rmiID_ = Common.RESPONSE_PvpLogonFailed;
            __msg_.Write(__rmiID_);
            Infiltrate.Marshaler.Write(__msg_, errorCode);

			return RmiSend(remotes, rmiContext, __msg_, RmiName_RESPONSE_PvpLogonFailed, __rmiID_);
        }



        /// <summary>
        /// Same layout as RESPONSE_PvpLogonFailed, namely the RmiID then a ProudNetErrorCode; only
        /// the ID differs, so the receiver cannot tell the two apart by payload shape.
        /// </summary>
        public bool RESPONSE_JoinRoomFailed(
            HostID remote,
            RmiContext rmiContext, ProudNetErrorCode errorCode)
        {
            Message __msg_ = new Message();
            __msg_.SimplePacketMode = this.core.IsSimplePacketMode();
            RmiID __rmiID_ = Common.RESPONSE_JoinRoomFailed;
            __msg_.Write(__rmiID_);
            Infiltrate.Marshaler.Write(__msg_, errorCode);

            HostID[] __remotes_ = new HostID[1];
            __remotes_[0] = remote;

			return RmiSend(__remotes_, rmiContext, __msg_, RmiName_RESPONSE_JoinRoomFailed, __rmiID_);
        }

        public bool RESPONSE_JoinRoomFailed(
            HostID[] remotes,
            RmiContext rmiContext, ProudNetErrorCode errorCode)
        {
            Message __msg_ = new Message();
            __msg_.SimplePacketMode = this.core.IsSimplePacketMode();
            RmiID __rmiID_ = Common.RESPONSE_JoinRoomFailed;
            __msg_.Write(__rmiID_);
            Infiltrate.Marshaler.Write(__msg_, errorCode);

			return RmiSend(remotes, rmiContext, __msg_, RmiName_RESPONSE_JoinRoomFailed, __rmiID_);
        }



        /// <summary>
        /// Sends a PvpRoomStatus value as the only field after the ID.
        /// </summary>
        public bool NOTIFY_RoomStatus(
            HostID remote,
            RmiContext rmiContext, PvpRoomStatus roomStatus)
        {
            Message __msg_ = new Message();
            __msg_.SimplePacketMode = this.core.IsSimplePacketMode();
            RmiID __rmiID_ = Common.NOTIFY_RoomStatus;
            __msg_.Write(__rmiID_);
            // Room status is encoded entirely by Infiltrate.Marshaler, so any change to how
            // PvpRoomStatus is written there changes this message's bytes.
            Infiltrate.Marshaler.Write(__msg_, roomStatus);

            HostID[] __remotes_ = new HostID[1];
            __remotes_[0] = remote;

			return RmiSend(__remotes_, rmiContext, __msg_, RmiName_NOTIFY_RoomStatus, __rmiID_);
        }

        public bool NOTIFY_RoomStatus(
            HostID[] remotes,
            RmiContext rmiContext, PvpRoomStatus roomStatus)
        {
            Message __msg_ = new Message();
            __msg_.SimplePacketMode = this.core.IsSimplePacketMode();
            RmiID __rmiID_ = Common.NOTIFY_RoomStatus;
            __msg_.Write(__rmiID_);
            Infiltrate.Marshaler.Write(__msg_, roomStatus);

			return RmiSend(remotes, rmiContext, __msg_, RmiName_NOTIFY_RoomStatus, __rmiID_);
        }



        /// <summary>
        /// Cancel notice carrying a ProudNetErrorCode; its payload shape matches the two failure
        /// responses and differs only in RmiID.
        /// </summary>
        public bool NOTIFY_PvpMatchCancel(
            HostID remote,
            RmiContext rmiContext, ProudNetErrorCode errorCode)
        {
            Message __msg_ = new Message();
            __msg_.SimplePacketMode = this.core.IsSimplePacketMode();
            RmiID __rmiID_ = Common.NOTIFY_PvpMatchCancel;
            __msg_.Write(__rmiID_);
            Infiltrate.Marshaler.Write(__msg_, errorCode);

            HostID[] __remotes_ = new HostID[1];
            __remotes_[0] = remote;

			return RmiSend(__remotes_, rmiContext, __msg_, RmiName_NOTIFY_PvpMatchCancel, __rmiID_);
        }

        public bool NOTIFY_PvpMatchCancel(
            HostID[] remotes,
            RmiContext rmiContext, ProudNetErrorCode errorCode)
        {
            Message __msg_ = new Message();
            __msg_.SimplePacketMode = this.core.IsSimplePacketMode();
            RmiID __rmiID_ = Common.NOTIFY_PvpMatchCancel;
            __msg_.Write(__rmiID_);
            Infiltrate.Marshaler.Write(__msg_, errorCode);

			return RmiSend(remotes, rmiContext, __msg_, RmiName_NOTIFY_PvpMatchCancel, __rmiID_);
        }



        /// <summary>
        /// Same name, parameter type and body layout as the PvpC2S method: the RmiID, then
        /// playerAttackParameter through Infiltrate.Marshaler.
        /// </summary>
        public bool NOTIFY_PlayerAttack(
            HostID remote,
            RmiContext rmiContext, PlayerAttackParameter playerAttackParameter)
        {
            Message __msg_ = new Message();
            __msg_.SimplePacketMode = this.core.IsSimplePacketMode();
            RmiID __rmiID_ = Common.NOTIFY_PlayerAttack;
            __msg_.Write(__rmiID_);
            // The attack parameter is written as received, with no fields added or altered in this
            // method.
            Infiltrate.Marshaler.Write(__msg_, playerAttackParameter);

            HostID[] __remotes_ = new HostID[1];
            __remotes_[0] = remote;

			return RmiSend(__remotes_, rmiContext, __msg_, RmiName_NOTIFY_PlayerAttack, __rmiID_);
        }

        public bool NOTIFY_PlayerAttack(
            HostID[] remotes,
            RmiContext rmiContext, PlayerAttackParameter playerAttackParameter)
        {
            Message __msg_ = new Message();
            __msg_.SimplePacketMode = this.core.IsSimplePacketMode();
            RmiID __rmiID_ = Common.NOTIFY_PlayerAttack;
            __msg_.Write(__rmiID_);
            Infiltrate.Marshaler.Write(__msg_, playerAttackParameter);

			return RmiSend(remotes, rmiContext, __msg_, RmiName_NOTIFY_PlayerAttack, __rmiID_);
        }



        /// <summary>
        /// Mirrors PvpC2S NOTIFY_HitUser in layout: the RmiID followed by a MultiUserHitParameter.
        /// </summary>
        public bool NOTIFY_HitUser(
            HostID remote,
            RmiContext rmiContext, MultiUserHitParameter hitParameter)
        {
            Message __msg_ = new Message();
            __msg_.SimplePacketMode = this.core.IsSimplePacketMode();
            RmiID __rmiID_ = Common.NOTIFY_HitUser;
            __msg_.Write(__rmiID_);
            Infiltrate.Marshaler.Write(__msg_, hitParameter);

            HostID[] __remotes_ = new HostID[1];
            __remotes_[0] = remote;

			return RmiSend(__remotes_, rmiContext, __msg_, RmiName_NOTIFY_HitUser, __rmiID_);
        }

        public bool NOTIFY_HitUser(
            HostID[] remotes,
            RmiContext rmiContext, MultiUserHitParameter hitParameter)
        {
            Message __msg_ = new Message();
            __msg_.SimplePacketMode = this.core.IsSimplePacketMode();
            RmiID __rmiID_ = Common.NOTIFY_HitUser;
            __msg_.Write(__rmiID_);
            // Hit data is written once, and RmiSend delivers that same message to every host in
            // the array.
            Infiltrate.Marshaler.Write(__msg_, hitParameter);

			return RmiSend(remotes, rmiContext, __msg_, RmiName_NOTIFY_HitUser, __rmiID_);
        }



        /// <summary>
        /// Match result. The body is the RmiID, then winnerUseruid as a ulong, then isDraw as a
        /// bool.
        /// </summary>
        public bool NOTIFY_PvpMatchResult(
            HostID remote,
            RmiContext rmiContext, ulong winnerUseruid,bool isDraw)
        {
            Message __msg_ = new Message();
            __msg_.SimplePacketMode = this.core.IsSimplePacketMode();
            RmiID __rmiID_ = Common.NOTIFY_PvpMatchResult;
            __msg_.Write(__rmiID_);
            Marshaler.Write(__msg_, winnerUseruid);
            // isDraw follows winnerUseruid, and winnerUseruid is written even when isDraw is true,
            // so the message is always the same size for a given ID.
            Marshaler.Write(__msg_, isDraw);

            HostID[] __remotes_ = new HostID[1];
            __remotes_[0] = remote;

			return RmiSend(__remotes_, rmiContext, __msg_, RmiName_NOTIFY_PvpMatchResult, __rmiID_);
        }

        public bool NOTIFY_PvpMatchResult(
            HostID[] remotes,
            RmiContext rmiContext, ulong winnerUseruid,bool isDraw)
        {
            Message __msg_ = new Message();
            __msg_.SimplePacketMode = this.core.IsSimplePacketMode();
            RmiID __rmiID_ = Common.NOTIFY_PvpMatchResult;
            __msg_.Write(__rmiID_);
            Marshaler.Write(__msg_, winnerUseruid);
            // The bool comes last in both overloads; a reader must consume the ulong before the
            // flag.
            Marshaler.Write(__msg_, isDraw);

			return RmiSend(remotes, rmiContext, __msg_, RmiName_NOTIFY_PvpMatchResult, __rmiID_);
        }



        /// <summary>
        /// Ping reply carrying a ulong actionTime, the same parameter type and name as PvpC2S
        /// REQUEST_PingTest.
        /// </summary>
        public bool RESPONSE_PingTestSuccess(
            HostID remote,
            RmiContext rmiContext, ulong actionTime)
        {
            Message __msg_ = new Message();
            __msg_.SimplePacketMode = this.core.IsSimplePacketMode();
            RmiID __rmiID_ = Common.RESPONSE_PingTestSuccess;
            __msg_.Write(__rmiID_);
            // actionTime is written exactly as passed, with no conversion in this method.
            Marshaler.Write(__msg_, actionTime);

            HostID[] __remotes_ = new HostID[1];
            __remotes_[0] = remote;

			return RmiSend(__remotes_, rmiContext, __msg_, RmiName_RESPONSE_PingTestSuccess, __rmiID_);
        }

        public bool RESPONSE_PingTestSuccess(
            HostID[] remotes,
            RmiContext rmiContext, ulong actionTime)
        {
            Message __msg_ = new Message();
            __msg_.SimplePacketMode = this.core.IsSimplePacketMode();
            RmiID __rmiID_ = Common.RESPONSE_PingTestSuccess;
            __msg_.Write(__rmiID_);
            Marshaler.Write(__msg_, actionTime);

			// Returns RmiSend's result unchanged, with rmiContext passed through, so the caller
			// chooses the delivery options for each reply.
			return RmiSend(remotes, rmiContext, __msg_, RmiName_RESPONSE_PingTestSuccess, __rmiID_);
        }



        /// <summary>
        /// Reports the IDs from Common, the same class that supplies every RmiID written by this
        /// proxy's methods.
        /// </summary>
        public override RmiID[] GetRmiIDList() {return Common.RmiIDList;}
    }
}
#pragma warning restore 1591
