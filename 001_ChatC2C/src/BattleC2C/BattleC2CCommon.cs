/*
 * Defines the message IDs for a five-call battle protocol, and a proxy that serializes each call
 * into a ProudNet Message and sends it to peers. Common fixes the numeric IDs from 30001 to 30005
 * and exposes them as a list, which Proxy reports to the base RmiProxy through GetRmiIDList. Every
 * send method follows the same path: create a message, copy the core's simple-packet setting,
 * write the RmiID header, write the arguments in a fixed order, then pass the message to RmiSend
 * with the call's name and ID. Each call has two forms, one for a single host, which it wraps in a
 * one-element array, and one for several hosts.
 */
using UnityEngine;
using Vector3 = UnityEngine.Vector3;
using System.Collections.Generic;

using Nettention.Proud;
using Infiltrate;

namespace BattleC2C
{
    /// <summary>
    /// The IDs run consecutively from 30001. Adding a call means giving it a new unique ID here,
    /// adding it to RmiIDList, and writing matching send methods in Proxy.
    /// </summary>
    public class Common
    {
        public const RmiID SendMyCharacterInfo =
            (RmiID)30001;

        public const RmiID EnterPlay =
            (RmiID)30002;

        public const RmiID PlayerMove =
            (RmiID)30003;

        public const RmiID PlayerAttack =
            (RmiID)30004;

        public const RmiID NotifyReadyComplete =
            (RmiID)30005;

        /// <summary>
        /// Proxy.GetRmiIDList returns this array as it is, so its order and content are exactly
        /// what the base proxy sees. The field is static and not readonly, so every proxy shares
        /// this one array.
        /// </summary>
        public static RmiID[] RmiIDList =
        {
            SendMyCharacterInfo,
            EnterPlay,
            PlayerMove,
            PlayerAttack,
            NotifyReadyComplete,
        };
    }

    public class Proxy : RmiProxy
    {
        /// <summary>
        /// These text names go to RmiSend together with the numeric IDs, one name for each call.
        /// </summary>
        const string RmiName_SendMyCharacterInfo = "SendMyCharacterInfo";
        const string RmiName_EnterPlay = "EnterPlay";
        const string RmiName_PlayerMove = "PlayerMove";
        const string RmiName_PlayerAttack = "PlayerAttack";
        const string RmiName_NotifyReadyComplete = "NotifyReadyComplete";
        const string RmiName_First = RmiName_SendMyCharacterInfo;

        public bool
            SendMyCharacterInfo(HostID remote, RmiContext rmiContext, ulong userId, UserCharacter userInfo)
        {
            Message __msg = new Message();

            // The packet mode is read from the proxy's core on every send, so the message format
            // follows the core's current setting rather than a cached value.
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            RmiID rmiID = Common.SendMyCharacterInfo;
            // The RmiID is written first, so a reader can tell which call this is before it reads
            // the arguments. Every send method keeps this header order.
            __msg.Write(rmiID);
            // Primitive arguments go through the ProudNet marshaler, and game types such as
            // UserCharacter, Vector3 and the damage lists go through the Infiltrate one. A reader
            // has to take the fields in the same order they are written here.
            Nettention.Proud.Marshaler.Write(__msg, userId);
            Infiltrate.Marshaler.Write(__msg, userInfo);

            // The single-target overload wraps the host in a one-element array so that both
            // overloads end in the same RmiSend call.
            HostID[] __sendTo = new HostID[1];
            __sendTo[0] = remote;

            // RmiSend's result is returned unchanged. The call's name and ID travel with the
            // message.
            return RmiSend(__sendTo, rmiContext, __msg, RmiName_SendMyCharacterInfo, Common.SendMyCharacterInfo);
        }

        public bool
            SendMyCharacterInfo(HostID[] remotes, RmiContext rmiContext, ulong userId, UserCharacter userInfo)
        {
            Message __msg = new Message();

            __msg.SimplePacketMode = core.IsSimplePacketMode();
            RmiID rmiID = Common.SendMyCharacterInfo;
            __msg.Write(rmiID);
            Nettention.Proud.Marshaler.Write(__msg, userId);
            Infiltrate.Marshaler.Write(__msg, userInfo);

            return RmiSend(remotes, rmiContext, __msg, RmiName_SendMyCharacterInfo, Common.SendMyCharacterInfo);
        }

        public bool
            EnterPlay(HostID remote, RmiContext rmiContext)
        {
            Message __msg = new Message();

            __msg.SimplePacketMode = core.IsSimplePacketMode();
            RmiID rmiID = Common.EnterPlay;
            // EnterPlay and NotifyReadyComplete carry no payload beyond the RmiID header.
            __msg.Write(rmiID);


            HostID[] __sendTo = new HostID[1];
            __sendTo[0] = remote;

            return RmiSend(__sendTo, rmiContext, __msg, RmiName_EnterPlay, Common.EnterPlay);
        }

        public bool
               EnterPlay(HostID[] remotes, RmiContext rmiContext)
        {
            Message __msg = new Message();

            __msg.SimplePacketMode = core.IsSimplePacketMode();
            RmiID rmiID = Common.EnterPlay;
            __msg.Write(rmiID);

            return RmiSend(remotes, rmiContext, __msg, RmiName_EnterPlay, Common.EnterPlay);
        }

        public bool
                PlayerMove(HostID remote, RmiContext rmiContext, Vector3 pos, bool isStop)
        {
            Message __msg = new Message();

            __msg.SimplePacketMode = core.IsSimplePacketMode();
            RmiID rmiID = Common.PlayerMove;
            // The message layout is the RmiID, then the position, then the stop flag.
            __msg.Write(rmiID);
            Infiltrate.Marshaler.Write(__msg, pos);
            Nettention.Proud.Marshaler.Write(__msg, isStop);


            HostID[] __sendTo = new HostID[1];
            __sendTo[0] = remote;

            return RmiSend(__sendTo, rmiContext, __msg, RmiName_PlayerMove, Common.PlayerMove);
        }

        public bool
               PlayerMove(HostID[] remotes, RmiContext rmiContext, Vector3 pos, bool isStop)
        {
            Message __msg = new Message();

            __msg.SimplePacketMode = core.IsSimplePacketMode();
            RmiID rmiID = Common.PlayerMove;
            __msg.Write(rmiID);
            Infiltrate.Marshaler.Write(__msg, pos);
            Nettention.Proud.Marshaler.Write(__msg, isStop);

            return RmiSend(remotes, rmiContext, __msg, RmiName_PlayerMove, Common.PlayerMove);
        }

       public bool
                PlayerAttack(HostID remote, RmiContext rmiContext, string skillName, int direction, Vector3 pos, List<MultiPlayDamageInfo> damageList)
        {
            Message __msg = new Message();

            __msg.SimplePacketMode = core.IsSimplePacketMode();
            RmiID rmiID = Common.PlayerAttack;
            // The message layout is the RmiID, skill name, direction, position, then the damage
            // list. The multi-host overload below writes the same sequence.
            __msg.Write(rmiID);
            Nettention.Proud.Marshaler.Write(__msg, skillName);
            Nettention.Proud.Marshaler.Write(__msg, direction);
            Infiltrate.Marshaler.Write(__msg, pos);
            Infiltrate.Marshaler.Write(__msg, damageList);
           
            HostID[] __sendTo = new HostID[1];
            __sendTo[0] = remote;

            return RmiSend(__sendTo, rmiContext, __msg, RmiName_PlayerAttack, Common.PlayerAttack);
        }

        public bool
               PlayerAttack(HostID[] remotes, RmiContext rmiContext,string skillName, int direction, Vector3 pos, List<MultiPlayDamageInfo> damageList)
        {
            Message __msg = new Message();

            __msg.SimplePacketMode = core.IsSimplePacketMode();
            RmiID rmiID = Common.PlayerAttack;
            __msg.Write(rmiID);
            Nettention.Proud.Marshaler.Write(__msg, skillName);
            Nettention.Proud.Marshaler.Write(__msg, direction);
            Infiltrate.Marshaler.Write(__msg, pos);
            Infiltrate.Marshaler.Write(__msg, damageList);

            return RmiSend(remotes, rmiContext, __msg, RmiName_PlayerAttack, Common.PlayerAttack);
        }


        public bool
                NotifyReadyComplete(HostID remote, RmiContext rmiContext)
        {
            Message __msg = new Message();

            __msg.SimplePacketMode = core.IsSimplePacketMode();
            RmiID rmiID = Common.NotifyReadyComplete;
            __msg.Write(rmiID);


            HostID[] __sendTo = new HostID[1];
            __sendTo[0] = remote;

            return RmiSend(__sendTo, rmiContext, __msg, RmiName_NotifyReadyComplete, Common.NotifyReadyComplete);
        }

        public bool
               NotifyReadyComplete(HostID[] remotes, RmiContext rmiContext)
        {
            Message __msg = new Message();

            __msg.SimplePacketMode = core.IsSimplePacketMode();
            RmiID rmiID = Common.NotifyReadyComplete;
            __msg.Write(rmiID);

            return RmiSend(remotes, rmiContext, __msg, RmiName_NotifyReadyComplete, Common.NotifyReadyComplete);
        }

        /// <summary>
        /// RmiProxy calls this to learn which IDs the proxy handles. It returns the shared Common
        /// array without copying it.
        /// </summary>
        public override RmiID[] GetRmiIDList()
        {
            return Common.RmiIDList;
        }

    }
}
