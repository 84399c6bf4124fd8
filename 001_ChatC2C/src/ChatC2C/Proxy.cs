/*
 * Sends three kinds of notifications (character info, player movement and player attack) to remote
 * hosts as ProudNet remote method calls. Each call builds a new Message, writes a fixed numeric
 * RmiID first, then writes its arguments one after another, and passes the message to the base
 * class's RmiSend with the call's name and ID. Every call has two overloads. One takes a single
 * HostID and wraps it in a one-element array; the other takes an array, so both end in the same
 * RmiSend. UserCharacter and Unity vectors are written through Infiltrate.Marshaler, and host IDs,
 * numbers and strings through ProudNet's Marshaler.
 */
namespace ChatC2C
{
	public class Proxy : Nettention.Proud.RmiProxy
	{
		/// <summary>
		/// Each name is passed to RmiSend together with the ID of the call it belongs to.
		/// </summary>
		private const string RmiName_NOTIFY_CharacterInfo = "NOTIFY_CharacterInfo";
		private const string RmiName_NOTIFY_PlayerMove = "NOTIFY_PlayerMove";
		private const string RmiName_NOTIFY_PlayerAttack = "NOTIFY_PlayerAttack";
		private const string RmiName_First = "NOTIFY_CharacterInfo";

		public Proxy()
		{
		}

		public bool NOTIFY_CharacterInfo(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,Nettention.Proud.HostID userHostID, UserCharacter userCharacterInfo)
			{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			// The packet mode is copied from the core this proxy is attached to, so each message
			// follows that core's setting at send time.
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			// 6001 marks this message as a character-info notification; it is the first value in
			// the message, ahead of every argument.
			Nettention.Proud.RmiID __msgID = (Nettention.Proud.RmiID)6001;
			__msg.Write(__msgID);
				// Arguments go in parameter order, userHostID before userCharacterInfo, and must
				// be read back in that same order.
				Nettention.Proud.Marshaler.Write(__msg,userHostID);
					Infiltrate.Marshaler.Write(__msg,userCharacterInfo);
			// The single-host overload builds a one-element array so that it shares the array path
			// into RmiSend.
			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[1];
			remotes[0] = remote;
			return RmiSend(remotes,rmiContext,__msg,RmiName_NOTIFY_CharacterInfo,__msgID);
		}

		public bool NOTIFY_CharacterInfo(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,Nettention.Proud.HostID userHostID, UserCharacter userCharacterInfo)
			{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgID = (Nettention.Proud.RmiID)6001;
			__msg.Write(__msgID);
				Nettention.Proud.Marshaler.Write(__msg,userHostID);
					Infiltrate.Marshaler.Write(__msg,userCharacterInfo);
			return RmiSend(remotes,rmiContext,__msg,RmiName_NOTIFY_CharacterInfo,__msgID);
		}

		public bool NOTIFY_PlayerMove(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,ulong actionTime, UnityEngine.Vector3 pos, UnityEngine.Vector3 direction)
			{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgID = (Nettention.Proud.RmiID)6002;
			__msg.Write(__msgID);
				// A move carries a time stamp as an unsigned 64-bit value, then the position
				// vector, then the direction vector.
				Nettention.Proud.Marshaler.Write(__msg,actionTime);
					Infiltrate.Marshaler.Write(__msg,pos);
					Infiltrate.Marshaler.Write(__msg,direction);
			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[1];
			remotes[0] = remote;
			return RmiSend(remotes,rmiContext,__msg,RmiName_NOTIFY_PlayerMove,__msgID);
		}

		public bool NOTIFY_PlayerMove(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,ulong actionTime, UnityEngine.Vector3 pos, UnityEngine.Vector3 direction)
			{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgID = (Nettention.Proud.RmiID)6002;
			__msg.Write(__msgID);
				Nettention.Proud.Marshaler.Write(__msg,actionTime);
					Infiltrate.Marshaler.Write(__msg,pos);
					Infiltrate.Marshaler.Write(__msg,direction);
			return RmiSend(remotes,rmiContext,__msg,RmiName_NOTIFY_PlayerMove,__msgID);
		}

		public bool NOTIFY_PlayerAttack(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,ulong actionTime, UnityEngine.Vector3 pos, UnityEngine.Vector3 direction, Nettention.Proud.HostID targetHostID, string skillName)
			{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgID = (Nettention.Proud.RmiID)6003;
			__msg.Write(__msgID);
				// An attack begins with the same three values as a move and appends the target's
				// host ID and the skill name.
				Nettention.Proud.Marshaler.Write(__msg,actionTime);
					Infiltrate.Marshaler.Write(__msg,pos);
					Infiltrate.Marshaler.Write(__msg,direction);
					Nettention.Proud.Marshaler.Write(__msg,targetHostID);
					Nettention.Proud.Marshaler.Write(__msg,skillName);
			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[1];
			remotes[0] = remote;
			return RmiSend(remotes,rmiContext,__msg,RmiName_NOTIFY_PlayerAttack,__msgID);
		}

		public bool NOTIFY_PlayerAttack(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,ulong actionTime, UnityEngine.Vector3 pos, UnityEngine.Vector3 direction, Nettention.Proud.HostID targetHostID, string skillName)
			{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgID = (Nettention.Proud.RmiID)6003;
			__msg.Write(__msgID);
				Nettention.Proud.Marshaler.Write(__msg,actionTime);
					Infiltrate.Marshaler.Write(__msg,pos);
					Infiltrate.Marshaler.Write(__msg,direction);
					Nettention.Proud.Marshaler.Write(__msg,targetHostID);
					Nettention.Proud.Marshaler.Write(__msg,skillName);
			return RmiSend(remotes,rmiContext,__msg,RmiName_NOTIFY_PlayerAttack,__msgID);
		}

		/// <summary>
		/// Returns the list held in Common rather than one built from the 6001 to 6003 values used
		/// in this class.
		/// </summary>
		public override Nettention.Proud.RmiID[] GetRmiIDList()
		{
			return Common.RmiIDList;
		}
	}
}
