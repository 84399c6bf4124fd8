/*
 * Packs client-to-server PvP calls into ProudNet messages and sends them through the inherited
 * RmiSend. Each call has two overloads that write the same bytes. One takes a single HostID and
 * wraps it in a one-element array. The other takes a HostID array and sends the same message to
 * every host in it. Each message starts with an RmiID taken from Common, followed by the arguments
 * in parameter order. Every method reads this.core, so the proxy must be attached to a network
 * host before any call is made.
 */
using Nettention.Proud;
using System;

#pragma warning disable 1591

namespace PvpC2S
{
    /// <summary>
    /// Subclasses RmiProxy to get the inherited core and RmiSend; apart from its name constants it
    /// keeps no state, so one instance can serve any number of calls.
    /// </summary>
    public class Proxy : Nettention.Proud.RmiProxy
    {
		// REQUEST_PvpLogon
		private const string RmiName_REQUEST_PvpLogon = "REQUEST_PvpLogon";

		// REQUEST_JoinRoom
		private const string RmiName_REQUEST_JoinRoom = "REQUEST_JoinRoom";

		// REQUEST_RevengeMatchWait
		private const string RmiName_REQUEST_RevengeMatchWait = "REQUEST_RevengeMatchWait";

		// REQUEST_RevengeMatchWaitComplete
		private const string RmiName_REQUEST_RevengeMatchWaitComplete = "REQUEST_RevengeMatchWaitComplete";

		// NOTIFY_CharacterInfo
		private const string RmiName_NOTIFY_CharacterInfo = "NOTIFY_CharacterInfo";

		// NOTIFY_PlayerAttack
		private const string RmiName_NOTIFY_PlayerAttack = "NOTIFY_PlayerAttack";

		// NOTIFY_HitUser
		private const string RmiName_NOTIFY_HitUser = "NOTIFY_HitUser";

		// REQUEST_PingTest
		private const string RmiName_REQUEST_PingTest = "REQUEST_PingTest";

        const string RmiName_First = "REQUEST_PvpLogon";

        public Proxy()
        {
        }

        /// <summary>
        /// Logon request. The body is the RmiID, then useruid as a ulong, then sessionID as a
        /// string, in that order.
        /// </summary>
        public bool REQUEST_PvpLogon(
            HostID remote,
            RmiContext rmiContext, ulong useruid,string sessionID)
        {
            Message __msg_ = new Message();
            // The packet mode is read from the attached core on every call rather than cached, so
            // a change of mode on the host applies to the next message built.
            __msg_.SimplePacketMode = this.core.IsSimplePacketMode();
            RmiID __rmiID_ = Common.REQUEST_PvpLogon;
            // The RmiID is written before any argument, so a reader can identify the call before
            // decoding the fields that follow.
            __msg_.Write(__rmiID_);
            Marshaler.Write(__msg_, useruid);
            // Arguments are appended one after another with no field markers. Swapping these two
            // writes changes the layout, and a reader expecting the old order would read a string
            // where it expects a ulong.
            Marshaler.Write(__msg_, sessionID);

            // Wraps the single target so this overload can use the array form of RmiSend: for one
            // remote, the array has Length 1 and index 0 holds that host.
            HostID[] __remotes_ = new HostID[1];
            __remotes_[0] = remote;

			// Returns RmiSend's result unchanged. rmiContext passes through untouched, so the
			// caller picks delivery options such as RmiContext.ReliableSend or
			// RmiContext.UnreliableSend.
			return RmiSend(__remotes_, rmiContext, __msg_, "REQUEST_PvpLogon", __rmiID_);
        }

        /// <summary>
        /// Builds the same payload as the single-remote overload but sends it to every HostID in
        /// remotes in one call, with no wrapping step.
        /// </summary>
        public bool REQUEST_PvpLogon(
            HostID[] remotes,
            RmiContext rmiContext, ulong useruid,string sessionID)
        {
            Message __msg_ = new Message();
            __msg_.SimplePacketMode = this.core.IsSimplePacketMode();
            RmiID __rmiID_ = Common.REQUEST_PvpLogon;
            __msg_.Write(__rmiID_);
            Marshaler.Write(__msg_, useruid);
            Marshaler.Write(__msg_, sessionID);

			return RmiSend(remotes, rmiContext, __msg_, "REQUEST_PvpLogon", __rmiID_);
        }



        /// <summary>
        /// Join request that identifies the room only by roomGuid. The body is the RmiID followed
        /// by the Guid.
        /// </summary>
        public bool REQUEST_JoinRoom(
            HostID remote,
            RmiContext rmiContext, System.Guid roomGuid)
        {
            Message __msg_ = new Message();
            __msg_.SimplePacketMode = this.core.IsSimplePacketMode();
            RmiID __rmiID_ = Common.REQUEST_JoinRoom;
            __msg_.Write(__rmiID_);
            Marshaler.Write(__msg_, roomGuid);

            HostID[] __remotes_ = new HostID[1];
            __remotes_[0] = remote;

			return RmiSend(__remotes_, rmiContext, __msg_, RmiName_REQUEST_JoinRoom, __rmiID_);
        }

        public bool REQUEST_JoinRoom(
            HostID[] remotes,
            RmiContext rmiContext, System.Guid roomGuid)
        {
            Message __msg_ = new Message();
            __msg_.SimplePacketMode = this.core.IsSimplePacketMode();
            RmiID __rmiID_ = Common.REQUEST_JoinRoom;
            __msg_.Write(__rmiID_);
            Marshaler.Write(__msg_, roomGuid);

			return RmiSend(remotes, rmiContext, __msg_, RmiName_REQUEST_JoinRoom, __rmiID_);
        }



        /// <summary>
        /// Takes no arguments, so the message body is the RmiID alone.
        /// </summary>
        public bool REQUEST_RevengeMatchWait(
            HostID remote,
            RmiContext rmiContext)
        {
            Message __msg_ = new Message();
            __msg_.SimplePacketMode = this.core.IsSimplePacketMode();
            RmiID __rmiID_ = Common.REQUEST_RevengeMatchWait;
            __msg_.Write(__rmiID_);

            HostID[] __remotes_ = new HostID[1];
            __remotes_[0] = remote;

			return RmiSend(__remotes_, rmiContext, __msg_, RmiName_REQUEST_RevengeMatchWait, __rmiID_);
        }

        public bool REQUEST_RevengeMatchWait(
            HostID[] remotes,
            RmiContext rmiContext)
        {
            Message __msg_ = new Message();
            __msg_.SimplePacketMode = this.core.IsSimplePacketMode();
            RmiID __rmiID_ = Common.REQUEST_RevengeMatchWait;
            __msg_.Write(__rmiID_);

			return RmiSend(remotes, rmiContext, __msg_, RmiName_REQUEST_RevengeMatchWait, __rmiID_);
        }



        /// <summary>
        /// Also argument-free. It differs from REQUEST_RevengeMatchWait only in the RmiID written,
        /// so a receiver can tell the two calls apart by ID alone.
        /// </summary>
        public bool REQUEST_RevengeMatchWaitComplete(
            HostID remote,
            RmiContext rmiContext)
        {
            Message __msg_ = new Message();
            __msg_.SimplePacketMode = this.core.IsSimplePacketMode();
            RmiID __rmiID_ = Common.REQUEST_RevengeMatchWaitComplete;
            __msg_.Write(__rmiID_);

            HostID[] __remotes_ = new HostID[1];
            __remotes_[0] = remote;

			return RmiSend(__remotes_, rmiContext, __msg_, RmiName_REQUEST_RevengeMatchWaitComplete, __rmiID_);
        }

        public bool REQUEST_RevengeMatchWaitComplete(
            HostID[] remotes,
            RmiContext rmiContext)
        {
            Message __msg_ = new Message();
            __msg_.SimplePacketMode = this.core.IsSimplePacketMode();
            RmiID __rmiID_ = Common.REQUEST_RevengeMatchWaitComplete;
            __msg_.Write(__rmiID_);

			return RmiSend(remotes, rmiContext, __msg_, RmiName_REQUEST_RevengeMatchWaitComplete, __rmiID_);
        }



        /// <summary>
        /// Sends a slot index as an int and then hit points as a float. The two fields have
        /// different types, so keeping them in this order matters for anyone reading the message.
        /// </summary>
        public bool NOTIFY_CharacterInfo(
            HostID remote,
            RmiContext rmiContext, int characterSlot,float characterHp)
        {
            Message __msg_ = new Message();
            __msg_.SimplePacketMode = this.core.IsSimplePacketMode();
            RmiID __rmiID_ = Common.NOTIFY_CharacterInfo;
            __msg_.Write(__rmiID_);
            Marshaler.Write(__msg_, characterSlot);
            Marshaler.Write(__msg_, characterHp);

            HostID[] __remotes_ = new HostID[1];
            __remotes_[0] = remote;

			return RmiSend(__remotes_, rmiContext, __msg_, RmiName_NOTIFY_CharacterInfo, __rmiID_);
        }

        public bool NOTIFY_CharacterInfo(
            HostID[] remotes,
            RmiContext rmiContext, int characterSlot,float characterHp)
        {
            Message __msg_ = new Message();
            __msg_.SimplePacketMode = this.core.IsSimplePacketMode();
            RmiID __rmiID_ = Common.NOTIFY_CharacterInfo;
            __msg_.Write(__rmiID_);
            Marshaler.Write(__msg_, characterSlot);
            Marshaler.Write(__msg_, characterHp);

			return RmiSend(remotes, rmiContext, __msg_, RmiName_NOTIFY_CharacterInfo, __rmiID_);
        }



        public bool NOTIFY_PlayerAttack(
            HostID remote,
            RmiContext rmiContext, PlayerAttackParameter playerAttackParameter)
        {
            Message __msg_ = new Message();
            __msg_.SimplePacketMode = this.core.IsSimplePacketMode();
            RmiID __rmiID_ = Common.NOTIFY_PlayerAttack;
            __msg_.Write(__rmiID_);
            // PlayerAttackParameter is written with Infiltrate.Marshaler rather than the library
            // Marshaler used for the primitive and string arguments, so this type's wire form
            // depends on that overload.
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



        public bool NOTIFY_HitUser(
            HostID remote,
            RmiContext rmiContext, MultiUserHitParameter hitParameter)
        {
            Message __msg_ = new Message();
            __msg_.SimplePacketMode = this.core.IsSimplePacketMode();
            RmiID __rmiID_ = Common.NOTIFY_HitUser;
            __msg_.Write(__rmiID_);
            // MultiUserHitParameter goes through the same Infiltrate.Marshaler path as the attack
            // parameter and is the only field after the ID.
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
            Infiltrate.Marshaler.Write(__msg_, hitParameter);

			return RmiSend(remotes, rmiContext, __msg_, RmiName_NOTIFY_HitUser, __rmiID_);
        }



        /// <summary>
        /// Carries actionTime as a ulong. The PvpS2C proxy's RESPONSE_PingTestSuccess has a ulong
        /// parameter with the same name.
        /// </summary>
        public bool REQUEST_PingTest(
            HostID remote,
            RmiContext rmiContext, ulong actionTime)
        {
            Message __msg_ = new Message();
            __msg_.SimplePacketMode = this.core.IsSimplePacketMode();
            RmiID __rmiID_ = Common.REQUEST_PingTest;
            __msg_.Write(__rmiID_);
            Marshaler.Write(__msg_, actionTime);

            HostID[] __remotes_ = new HostID[1];
            __remotes_[0] = remote;

			return RmiSend(__remotes_, rmiContext, __msg_, RmiName_REQUEST_PingTest, __rmiID_);
        }

        public bool REQUEST_PingTest(
            HostID[] remotes,
            RmiContext rmiContext, ulong actionTime)
        {
            Message __msg_ = new Message();
            __msg_.SimplePacketMode = this.core.IsSimplePacketMode();
            RmiID __rmiID_ = Common.REQUEST_PingTest;
            __msg_.Write(__rmiID_);
            Marshaler.Write(__msg_, actionTime);

			return RmiSend(remotes, rmiContext, __msg_, RmiName_REQUEST_PingTest, __rmiID_);
        }



        /// <summary>
        /// Returns the ID list from Common, the same class that supplies each method's RmiID, so
        /// the reported IDs and the IDs written come from one place.
        /// </summary>
        public override RmiID[] GetRmiIDList() {return Common.RmiIDList;}
    }
}
#pragma warning restore 1591
