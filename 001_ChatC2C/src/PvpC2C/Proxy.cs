/*
 * Serializes game events into Proud messages and hands them to the networking core for delivery to
 * one or more hosts. Each call builds a fresh Message and copies the core's simple-packet setting
 * onto it. It then writes a numeric RMI ID, marshals the arguments in parameter order, and calls
 * RmiSend with the matching name and ID. Each RMI comes as a pair of overloads: one takes a single
 * HostID and wraps it in a one-element array, and the other forwards a caller-supplied array
 * unchanged. Primitive and HostID fields go through Nettention.Proud.Marshaler, while game types,
 * vectors and lists go through Infiltrate.Marshaler.
 */
using System.Collections.Generic;
using Nettention.Proud;
using UnityEngine;
using Vector3 = UnityEngine.Vector3;

namespace PvpC2C
{
	/// <summary>
	/// Derives from RmiProxy, which supplies the core field and the RmiSend method that every send
	/// method here calls.
	/// </summary>
	public class Proxy: RmiProxy
	{
		/// <summary>
		/// Each name constant is passed to RmiSend together with the ID written into the message,
		/// so a name and its ID go as a pair in every call.
		/// </summary>
		const string RmiName_NOTIFY_Temp = "NOTIFY_Temp";
		const string RmiName_NOTIFY_CharacterInfo = "NOTIFY_CharacterInfo";
		const string RmiName_REQUEST_RevengeMatch = "REQUEST_RevengeMatch";
		const string RmiName_RESPONSE_RevengeMatchAccept = "RESPONSE_RevengeMatchAccept";
		const string RmiName_RESPONSE_RevengeMatchDeny = "RESPONSE_RevengeMatchDeny";
		const string RmiName_EnterPlay = "EnterPlay";
		const string RmiName_NOTIFY_UserMove = "NOTIFY_UserMove";
		const string RmiName_NOTIFY_UserAction = "NOTIFY_UserAction";
		const string RmiName_NOTIFY_CurrentInGameStatus = "NOTIFY_CurrentInGameStatus";
		const string RmiName_PlayerAttack = "PlayerAttack";
		/// <summary>
		/// Holds the same string as RmiName_NOTIFY_Temp, the name paired with the lowest ID used
		/// here, 9001.
		/// </summary>
		const string RmiName_First = "NOTIFY_Temp";
		
		
		/// <summary>
		/// Sends an RMI whose payload is only its ID, 9001, with no arguments after it.
		/// </summary>
		public bool NOTIFY_Temp(HostID remote,RmiContext rmiContext)
		{
			Message __msg = new Message();
			// The mode is read from the core on every call rather than cached, so each message
			// follows the core's setting at the moment it is built.
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID rmiID = (RmiID)9001;
			// The ID is the first field in the payload, ahead of every argument, and the same
			// value is passed again to RmiSend, so the two must agree.
			__msg.Write(rmiID);
			// Wrapping the single target lets the single-host overload use the same array-based
			// RmiSend call as the multi-host one.
			HostID[] __remotes = new HostID[1]{remote};
			// RmiSend receives the targets, the caller's RmiContext, the message, and the name and
			// ID for the call, and its bool is returned unchanged.
			return RmiSend(__remotes,rmiContext, __msg, RmiName_NOTIFY_Temp,(RmiID)9001);
		}

		/// <summary>
		/// The caller's array goes straight to RmiSend, so each call builds exactly one message
		/// however many hosts are listed.
		/// </summary>
		public bool NOTIFY_Temp(HostID[] remotes,RmiContext rmiContext)
		{
			Message __msg = new Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID rmiID = (RmiID)9001;
			__msg.Write(rmiID);
			return RmiSend(remotes,rmiContext, __msg, RmiName_NOTIFY_Temp,(RmiID)9001);
		}

		/// <summary>
		/// After ID 9002 the payload holds the HostID and then the UserCharacter, and the receiving
		/// side has to read them in that order.
		/// </summary>
		public bool NOTIFY_CharacterInfo(HostID remote,RmiContext rmiContext,HostID userHostID,UserCharacter userCharacterInfo)
		{
			Message __msg = new Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID rmiID = (RmiID)9002;
			__msg.Write(rmiID);
			Nettention.Proud.Marshaler.Write(__msg, userHostID);
			// UserCharacter is a game type, so it goes through Infiltrate.Marshaler, while the
			// HostID above uses the Proud marshaler.
			Infiltrate.Marshaler.Write(__msg, userCharacterInfo);
			HostID[] __remotes = new HostID[1]{remote};
			return RmiSend(__remotes,rmiContext, __msg, RmiName_NOTIFY_CharacterInfo,(RmiID)9002);
		}

		public bool NOTIFY_CharacterInfo(HostID[] remotes,RmiContext rmiContext,HostID userHostID,UserCharacter userCharacterInfo)
		{
			Message __msg = new Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID rmiID = (RmiID)9002;
			__msg.Write(rmiID);
			Nettention.Proud.Marshaler.Write(__msg, userHostID);
			Infiltrate.Marshaler.Write(__msg, userCharacterInfo);
			return RmiSend(remotes,rmiContext, __msg, RmiName_NOTIFY_CharacterInfo,(RmiID)9002);
		}

		public bool REQUEST_RevengeMatch(HostID remote,RmiContext rmiContext)
		{
			Message __msg = new Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID rmiID = (RmiID)9003;
			__msg.Write(rmiID);
			HostID[] __remotes = new HostID[1]{remote};
			return RmiSend(__remotes,rmiContext, __msg, RmiName_REQUEST_RevengeMatch,(RmiID)9003);
		}

		public bool REQUEST_RevengeMatch(HostID[] remotes,RmiContext rmiContext)
		{
			Message __msg = new Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID rmiID = (RmiID)9003;
			__msg.Write(rmiID);
			return RmiSend(remotes,rmiContext, __msg, RmiName_REQUEST_RevengeMatch,(RmiID)9003);
		}

		public bool RESPONSE_RevengeMatchAccept(HostID remote,RmiContext rmiContext)
		{
			Message __msg = new Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID rmiID = (RmiID)9004;
			__msg.Write(rmiID);
			HostID[] __remotes = new HostID[1]{remote};
			return RmiSend(__remotes,rmiContext, __msg, RmiName_RESPONSE_RevengeMatchAccept,(RmiID)9004);
		}

		public bool RESPONSE_RevengeMatchAccept(HostID[] remotes,RmiContext rmiContext)
		{
			Message __msg = new Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID rmiID = (RmiID)9004;
			__msg.Write(rmiID);
			return RmiSend(remotes,rmiContext, __msg, RmiName_RESPONSE_RevengeMatchAccept,(RmiID)9004);
		}

		public bool RESPONSE_RevengeMatchDeny(HostID remote,RmiContext rmiContext)
		{
			Message __msg = new Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID rmiID = (RmiID)9005;
			__msg.Write(rmiID);
			HostID[] __remotes = new HostID[1]{remote};
			return RmiSend(__remotes,rmiContext, __msg, RmiName_RESPONSE_RevengeMatchDeny,(RmiID)9005);
		}

		public bool RESPONSE_RevengeMatchDeny(HostID[] remotes,RmiContext rmiContext)
		{
			Message __msg = new Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID rmiID = (RmiID)9005;
			__msg.Write(rmiID);
			return RmiSend(remotes,rmiContext, __msg, RmiName_RESPONSE_RevengeMatchDeny,(RmiID)9005);
		}

		public bool EnterPlay(HostID remote,RmiContext rmiContext)
		{
			Message __msg = new Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID rmiID = (RmiID)9006;
			__msg.Write(rmiID);
			HostID[] __remotes = new HostID[1]{remote};
			return RmiSend(__remotes,rmiContext, __msg, RmiName_EnterPlay,(RmiID)9006);
		}

		public bool EnterPlay(HostID[] remotes,RmiContext rmiContext)
		{
			Message __msg = new Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID rmiID = (RmiID)9006;
			__msg.Write(rmiID);
			return RmiSend(remotes,rmiContext, __msg, RmiName_EnterPlay,(RmiID)9006);
		}

		/// <summary>
		/// After ID 9007 the payload holds actionTime as a ulong, then pos, then destPos. Both
		/// positions use the same Vector3 marshaler, so swapping the two writes would not fail but
		/// would make the receiver read them reversed.
		/// </summary>
		public bool NOTIFY_UserMove(HostID remote,RmiContext rmiContext,ulong actionTime,Vector3 pos,Vector3 destPos)
		{
			Message __msg = new Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID rmiID = (RmiID)9007;
			__msg.Write(rmiID);
			Nettention.Proud.Marshaler.Write(__msg, actionTime);
			// Vector3 here is Unity's type, fixed by the alias among the usings, and it is written
			// through Infiltrate.Marshaler.
			Infiltrate.Marshaler.Write(__msg, pos);
			Infiltrate.Marshaler.Write(__msg, destPos);
			HostID[] __remotes = new HostID[1]{remote};
			return RmiSend(__remotes,rmiContext, __msg, RmiName_NOTIFY_UserMove,(RmiID)9007);
		}

		public bool NOTIFY_UserMove(HostID[] remotes,RmiContext rmiContext,ulong actionTime,Vector3 pos,Vector3 destPos)
		{
			Message __msg = new Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID rmiID = (RmiID)9007;
			__msg.Write(rmiID);
			Nettention.Proud.Marshaler.Write(__msg, actionTime);
			Infiltrate.Marshaler.Write(__msg, pos);
			Infiltrate.Marshaler.Write(__msg, destPos);
			return RmiSend(remotes,rmiContext, __msg, RmiName_NOTIFY_UserMove,(RmiID)9007);
		}

		/// <summary>
		/// Sends ID 9008 with a single MultiUserAction as the whole payload.
		/// </summary>
		public bool NOTIFY_UserAction(HostID remote,RmiContext rmiContext,MultiUserAction actionParameter)
		{
			Message __msg = new Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID rmiID = (RmiID)9008;
			__msg.Write(rmiID);
			Infiltrate.Marshaler.Write(__msg, actionParameter);
			HostID[] __remotes = new HostID[1]{remote};
			return RmiSend(__remotes,rmiContext, __msg, RmiName_NOTIFY_UserAction,(RmiID)9008);
		}

		public bool NOTIFY_UserAction(HostID[] remotes,RmiContext rmiContext,MultiUserAction actionParameter)
		{
			Message __msg = new Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID rmiID = (RmiID)9008;
			__msg.Write(rmiID);
			Infiltrate.Marshaler.Write(__msg, actionParameter);
			return RmiSend(remotes,rmiContext, __msg, RmiName_NOTIFY_UserAction,(RmiID)9008);
		}

		/// <summary>
		/// Sends ID 9009 with two ints written in the order status1, status2, so the receiver tells
		/// them apart only by position.
		/// </summary>
		public bool NOTIFY_CurrentInGameStatus(HostID remote,RmiContext rmiContext,int status1,int status2)
		{
			Message __msg = new Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID rmiID = (RmiID)9009;
			__msg.Write(rmiID);
			Nettention.Proud.Marshaler.Write(__msg, status1);
			Nettention.Proud.Marshaler.Write(__msg, status2);
			HostID[] __remotes = new HostID[1]{remote};
			return RmiSend(__remotes,rmiContext, __msg, RmiName_NOTIFY_CurrentInGameStatus,(RmiID)9009);
		}

		public bool NOTIFY_CurrentInGameStatus(HostID[] remotes,RmiContext rmiContext,int status1,int status2)
		{
			Message __msg = new Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID rmiID = (RmiID)9009;
			__msg.Write(rmiID);
			Nettention.Proud.Marshaler.Write(__msg, status1);
			Nettention.Proud.Marshaler.Write(__msg, status2);
			return RmiSend(remotes,rmiContext, __msg, RmiName_NOTIFY_CurrentInGameStatus,(RmiID)9009);
		}

		/// <summary>
		/// After ID 9010 the payload holds skillName as a string, direction as an int, pos, and
		/// then the damage list. For example, a call with skillName "A", direction 1, a position
		/// and two damage entries produces a message holding the ID, "A", 1, the vector and the
		/// two-entry list, in that sequence.
		/// </summary>
		public bool PlayerAttack(HostID remote,RmiContext rmiContext,string skillName,int direction,Vector3 pos,List<MultiPlayDamageInfo> damageList)
		{
			Message __msg = new Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID rmiID = (RmiID)9010;
			__msg.Write(rmiID);
			Nettention.Proud.Marshaler.Write(__msg, skillName);
			Nettention.Proud.Marshaler.Write(__msg, direction);
			Infiltrate.Marshaler.Write(__msg, pos);
			// The whole list goes to one marshaler call, which decides how the entry count and
			// each entry's layout are encoded.
			Infiltrate.Marshaler.Write(__msg, damageList);
			HostID[] __remotes = new HostID[1]{remote};
			return RmiSend(__remotes,rmiContext, __msg, RmiName_PlayerAttack,(RmiID)9010);
		}

		public bool PlayerAttack(HostID[] remotes,RmiContext rmiContext,string skillName,int direction,Vector3 pos,List<MultiPlayDamageInfo> damageList)
		{
			Message __msg = new Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID rmiID = (RmiID)9010;
			__msg.Write(rmiID);
			Nettention.Proud.Marshaler.Write(__msg, skillName);
			Nettention.Proud.Marshaler.Write(__msg, direction);
			Infiltrate.Marshaler.Write(__msg, pos);
			Infiltrate.Marshaler.Write(__msg, damageList);
			return RmiSend(remotes,rmiContext, __msg, RmiName_PlayerAttack,(RmiID)9010);
		}

		/// <summary>
		/// Reports the list kept in Common.RmiIDList, which is not derived from the IDs written in
		/// this class.
		/// </summary>
		public override RmiID[] GetRmiIDList()
		{
			return Common.RmiIDList;
		}
		/// <summary>
		/// Takes no arguments and sets nothing; the core used by the send methods comes from
		/// RmiProxy.
		/// </summary>
		public Proxy()
		{
		}
	}
}
