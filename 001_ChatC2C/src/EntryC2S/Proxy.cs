/*
 * Builds and sends the four EntryC2S requests. Each method creates a message, copies the core's
 * simple-packet setting into it, writes the request's RmiID from Common first and then each
 * argument in parameter order. It then hands the message to RmiSend with the call name and ID.
 * Every request has two overloads: one wraps a single remote in a one-element array, and the other
 * passes the caller's array through unchanged. The receiving side must read the ID and fields in
 * this same order.
 */
#pragma warning disable 1591

namespace EntryC2S
{
	/// <summary>
	/// 프록시(Proxy). 송신할 RMI를 여기에 정의한다.
	/// </summary>
	public class Proxy : Nettention.Proud.RmiProxy
	{
		const string RmiName_RequestInfiltrateLogon = "RequestInfiltrateLogon";
		const string RmiName_RequestLobbyInfo = "RequestLobbyInfo";
		const string RmiName_RequestChatLogon = "RequestChatLogon";
		const string RmiName_RequestChatInfo = "RequestChatInfo";
		const string RmiName_First = "RequestInfiltrateLogon";

		#region RMI 메시지 호출 메서드
		public bool RequestInfiltrateLogon(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, ulong useruid)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			// The mode is taken from the core before any write, so the message follows the packet
			// mode the core reports when the call is made.
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID = Common.RequestInfiltrateLogon;
			// The ID goes first so a receiver can pick the handler before reading any argument.
			__msg.Write(__rmiID); 
			// This is one ulong; the single-remote and multi-remote overloads write identical
			// bodies.
			Nettention.Proud.Marshaler.Write(__msg, useruid);
			// A single target goes through the same RmiSend path as a group, as an array of one.
			Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1]{ remote };
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_RequestInfiltrateLogon, Common.RequestInfiltrateLogon);
		}
		/// <summary>
		/// Builds the same message as the overload above and sends it to every host in remotes in
		/// one RmiSend call.
		/// </summary>
		public bool RequestInfiltrateLogon(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext, ulong useruid)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID = Common.RequestInfiltrateLogon;
			__msg.Write(__rmiID); 
			Nettention.Proud.Marshaler.Write(__msg, useruid);
			return RmiSend(remotes,rmiContext,__msg,RmiName_RequestInfiltrateLogon, Common.RequestInfiltrateLogon);
		}

		/// <summary>
		/// Four ints are written in the order world, area, stage, enter type; because they share
		/// one type, swapping two writes would silently swap them on the receiver.
		/// </summary>
		public bool RequestLobbyInfo(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int worldId, int areaId, int stageId, int enterType)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID = Common.RequestLobbyInfo;
			__msg.Write(__rmiID); 
			Nettention.Proud.Marshaler.Write(__msg, worldId);
			Nettention.Proud.Marshaler.Write(__msg, areaId);
			Nettention.Proud.Marshaler.Write(__msg, stageId);
			Nettention.Proud.Marshaler.Write(__msg, enterType);
			Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1]{ remote };
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_RequestLobbyInfo, Common.RequestLobbyInfo);
		}
		public bool RequestLobbyInfo(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext, int worldId, int areaId, int stageId, int enterType)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID = Common.RequestLobbyInfo;
			__msg.Write(__rmiID); 
			Nettention.Proud.Marshaler.Write(__msg, worldId);
			Nettention.Proud.Marshaler.Write(__msg, areaId);
			Nettention.Proud.Marshaler.Write(__msg, stageId);
			Nettention.Proud.Marshaler.Write(__msg, enterType);
			return RmiSend(remotes,rmiContext,__msg,RmiName_RequestLobbyInfo, Common.RequestLobbyInfo);
		}

		/// <summary>
		/// The user ID is written before the nickname string, and the reader must take them in that
		/// order.
		/// </summary>
		public bool RequestChatLogon(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, ulong useruid, string nickname)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID = Common.RequestChatLogon;
			__msg.Write(__rmiID); 
			Nettention.Proud.Marshaler.Write(__msg, useruid);
			Nettention.Proud.Marshaler.Write(__msg, nickname);
			Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1]{ remote };
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_RequestChatLogon, Common.RequestChatLogon);
		}
		public bool RequestChatLogon(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext, ulong useruid, string nickname)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID = Common.RequestChatLogon;
			__msg.Write(__rmiID); 
			Nettention.Proud.Marshaler.Write(__msg, useruid);
			Nettention.Proud.Marshaler.Write(__msg, nickname);
			return RmiSend(remotes,rmiContext,__msg,RmiName_RequestChatLogon, Common.RequestChatLogon);
		}

		/// <summary>
		/// Carries only the channel number.
		/// </summary>
		public bool RequestChatInfo(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int channel)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID = Common.RequestChatInfo;
			__msg.Write(__rmiID); 
			Nettention.Proud.Marshaler.Write(__msg, channel);
			Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1]{ remote };
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_RequestChatInfo, Common.RequestChatInfo);
		}
		public bool RequestChatInfo(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext, int channel)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID = Common.RequestChatInfo;
			__msg.Write(__rmiID); 
			Nettention.Proud.Marshaler.Write(__msg, channel);
			return RmiSend(remotes,rmiContext,__msg,RmiName_RequestChatInfo, Common.RequestChatInfo);
		}
		#endregion

		#region RMI 인터페이스
		/// <summary>
		/// Returns the shared list from Common, which holds all four IDs this proxy writes.
		/// </summary>
		public override Nettention.Proud.RmiID[] GetRmiIDList()
		{
			return Common.RmiIDList;
		}
		#endregion
	}
}

#pragma warning restore 1591
