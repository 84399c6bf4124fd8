using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Serializes an RNotice: the result code as field 1, then each notice entry as field 2, then
    /// any extension data. Field numbers and wire types must match the reader on the other end, or
    /// the message decodes wrongly.
    /// </summary>
    private static void Write(dystopia.protocol.notice.RNotice obj, ProtoWriter writer) {
        // Only the exact RNotice type is accepted. A subclass throws here instead of being written
        // as a plain RNotice, which would silently drop its extra members.
        if(obj.GetType() != typeof(dystopia.protocol.notice.RNotice)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.notice.RNotice), obj.GetType());
        // The result field is always written, even for None (0). It is never skipped as a default
        // value, so a reader always sees field 1.
        dystopia.protocol.packetresult.PACKETRESULT tmp2 = obj.result;
        // The field header goes out before the switch. If the value turns out to be unknown, the
        // exception in the default case leaves a header with no value in the writer, so that
        // output must not be used.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                    // Each enum member is mapped to an explicit wire number, so the bytes do not
                    // depend on the enum's own underlying values. Adding a member to PACKETRESULT
                    // without adding a case here makes serialization of that value throw. Changing
                    // a number here changes what peers receive for that outcome.
                    switch(tmp2) {
            // WriteInt32 encodes negative numbers as a sign-extended 64-bit varint. Every negative
            // code below therefore costs ten bytes on the wire, while 0 costs one.
            case dystopia.protocol.packetresult.PACKETRESULT.None: ProtoBuf.ProtoWriter.WriteInt32((int)0, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.Exception: ProtoBuf.ProtoWriter.WriteInt32((int)-1, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.CheckException: ProtoBuf.ProtoWriter.WriteInt32((int)-2, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.InvalidRequest: ProtoBuf.ProtoWriter.WriteInt32((int)-3, writer); break;
            // Codes are grouped by range: -1 to -3 general failures, -10 to -38 duplicate or
            // invalid input, -100 authorization, -200 to -600 missing entities. A sub-case sits
            // just below its parent, for example NotExistRoom -400 and NotExistRoom_IsRunning
            // -401.
            case dystopia.protocol.packetresult.PACKETRESULT.SameID: ProtoBuf.ProtoWriter.WriteInt32((int)-10, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.SamePIN: ProtoBuf.ProtoWriter.WriteInt32((int)-11, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.SameNickname: ProtoBuf.ProtoWriter.WriteInt32((int)-12, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.SameDevice: ProtoBuf.ProtoWriter.WriteInt32((int)-13, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.InvalidID: ProtoBuf.ProtoWriter.WriteInt32((int)-14, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.InvalidPIN: ProtoBuf.ProtoWriter.WriteInt32((int)-15, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.WrongPIN: ProtoBuf.ProtoWriter.WriteInt32((int)-16, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.InvalidNickname: ProtoBuf.ProtoWriter.WriteInt32((int)-17, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.InvalidDevice: ProtoBuf.ProtoWriter.WriteInt32((int)-18, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.InvalidState: ProtoBuf.ProtoWriter.WriteInt32((int)-19, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.InvalidGameType: ProtoBuf.ProtoWriter.WriteInt32((int)-20, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.InvalidMemberType: ProtoBuf.ProtoWriter.WriteInt32((int)-21, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.InvalidItemType: ProtoBuf.ProtoWriter.WriteInt32((int)-22, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.InvalidItemCount: ProtoBuf.ProtoWriter.WriteInt32((int)-23, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.InvalidItemIGAmount: ProtoBuf.ProtoWriter.WriteInt32((int)-24, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.InvalidItemF2PCount: ProtoBuf.ProtoWriter.WriteInt32((int)-25, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.InvalidItemP2WCount: ProtoBuf.ProtoWriter.WriteInt32((int)-26, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.InvalidItemProductType: ProtoBuf.ProtoWriter.WriteInt32((int)-27, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.InvalidItemSlotType: ProtoBuf.ProtoWriter.WriteInt32((int)-28, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.InvalidItemValueType: ProtoBuf.ProtoWriter.WriteInt32((int)-29, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.InvalidCoordinate_Room: ProtoBuf.ProtoWriter.WriteInt32((int)-30, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.InvalidCoordinate_Room_BSP: ProtoBuf.ProtoWriter.WriteInt32((int)-31, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.InvalidCoordinate_Room_CTF_Blue: ProtoBuf.ProtoWriter.WriteInt32((int)-32, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.InvalidCoordinate_Room_CTF_Red: ProtoBuf.ProtoWriter.WriteInt32((int)-33, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.InvalidCoordinate_Room_TDM_Blue: ProtoBuf.ProtoWriter.WriteInt32((int)-34, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.InvalidCoordinate_Room_TDM_Red: ProtoBuf.ProtoWriter.WriteInt32((int)-35, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.InvalidCoordinate_Room_InRoom: ProtoBuf.ProtoWriter.WriteInt32((int)-36, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.InvalidCoordinate_Lobby: ProtoBuf.ProtoWriter.WriteInt32((int)-37, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.InvalidCoordinate_Lobby_InLobby: ProtoBuf.ProtoWriter.WriteInt32((int)-38, writer); break;
            // Authorization codes start at -100. UnauthorizedAction_StartGame, at -101, follows
            // the parent-then-sub-case pattern.
            case dystopia.protocol.packetresult.PACKETRESULT.UnauthorizedAction: ProtoBuf.ProtoWriter.WriteInt32((int)-100, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.UnauthorizedAction_StartGame: ProtoBuf.ProtoWriter.WriteInt32((int)-101, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.NotExistID: ProtoBuf.ProtoWriter.WriteInt32((int)-200, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.NotExistNickname: ProtoBuf.ProtoWriter.WriteInt32((int)-201, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.NotExistCharacter: ProtoBuf.ProtoWriter.WriteInt32((int)-300, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.NotExistCharacter_InCharacter0: ProtoBuf.ProtoWriter.WriteInt32((int)-301, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.NotExistCharacter_InCharacter1: ProtoBuf.ProtoWriter.WriteInt32((int)-302, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.NotExistCharacter_InCharacter2: ProtoBuf.ProtoWriter.WriteInt32((int)-303, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.NotExistCharacter_InCharacter3: ProtoBuf.ProtoWriter.WriteInt32((int)-304, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.NotExistCharacter_InCharacter4: ProtoBuf.ProtoWriter.WriteInt32((int)-305, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.NotExistRoom: ProtoBuf.ProtoWriter.WriteInt32((int)-400, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.NotExistRoom_IsRunning: ProtoBuf.ProtoWriter.WriteInt32((int)-401, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.NotExistRoom_IsPrivate: ProtoBuf.ProtoWriter.WriteInt32((int)-402, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.NotExistMember: ProtoBuf.ProtoWriter.WriteInt32((int)500, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.NotExistItem: ProtoBuf.ProtoWriter.WriteInt32((int)-501, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.NotExistItem_Equip: ProtoBuf.ProtoWriter.WriteInt32((int)-502, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.NotExistItem_EquipWeapon: ProtoBuf.ProtoWriter.WriteInt32((int)-503, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.NotExistItem_EquipChip1: ProtoBuf.ProtoWriter.WriteInt32((int)-504, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.NotExistItem_EquipChip2: ProtoBuf.ProtoWriter.WriteInt32((int)-505, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.NotExistItem_EquipChip3: ProtoBuf.ProtoWriter.WriteInt32((int)-506, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.NotExistItem_EquipCharacter: ProtoBuf.ProtoWriter.WriteInt32((int)-507, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.NotExistShop: ProtoBuf.ProtoWriter.WriteInt32((int)-600, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.InvalidRequest_AlreadyAwake: ProtoBuf.ProtoWriter.WriteInt32((int)-700, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.NotEnough: ProtoBuf.ProtoWriter.WriteInt32((int)-800, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.NotEnough_IG: ProtoBuf.ProtoWriter.WriteInt32((int)-801, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.NotEnough_F2P: ProtoBuf.ProtoWriter.WriteInt32((int)-802, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.NotEnough_P2W: ProtoBuf.ProtoWriter.WriteInt32((int)-803, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.NotEnough_Redmark: ProtoBuf.ProtoWriter.WriteInt32((int)-804, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.DisableFeature: ProtoBuf.ProtoWriter.WriteInt32((int)-900, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.DisableFeature_SetCoordinate_Room_BSP: ProtoBuf.ProtoWriter.WriteInt32((int)-901, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.DisableFeature_SetCoordinate_Room_CTF: ProtoBuf.ProtoWriter.WriteInt32((int)-902, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.DisableFeature_SetCoordinate_Room_TDM: ProtoBuf.ProtoWriter.WriteInt32((int)-903, writer); break;
            // From here on the codes describe game, item, ability, shop and server events rather
            // than failures, in blocks of 100. For example, StartGame is -1000 and EndGame is
            // -1110.
            case dystopia.protocol.packetresult.PACKETRESULT.StartGame: ProtoBuf.ProtoWriter.WriteInt32((int)-1000, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.StartGame_JIP: ProtoBuf.ProtoWriter.WriteInt32((int)-1010, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.StartGame_JIP_Next: ProtoBuf.ProtoWriter.WriteInt32((int)-1011, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.EndGame: ProtoBuf.ProtoWriter.WriteInt32((int)-1110, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.EndGame_GiveUp: ProtoBuf.ProtoWriter.WriteInt32((int)-1111, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.EndGame_GiveUp_Out: ProtoBuf.ProtoWriter.WriteInt32((int)-1112, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.EndGame_GiveUp_Ingame: ProtoBuf.ProtoWriter.WriteInt32((int)-1113, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.EndGame_HostExit: ProtoBuf.ProtoWriter.WriteInt32((int)-1120, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.EndGame_Win: ProtoBuf.ProtoWriter.WriteInt32((int)-1130, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.EndGame_Over: ProtoBuf.ProtoWriter.WriteInt32((int)-1140, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.EndGame_Final: ProtoBuf.ProtoWriter.WriteInt32((int)-1141, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.EndGame_Bye: ProtoBuf.ProtoWriter.WriteInt32((int)-1150, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.Ingame_LeaveSession: ProtoBuf.ProtoWriter.WriteInt32((int)-1160, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.Ingame_LeaveSession_Move: ProtoBuf.ProtoWriter.WriteInt32((int)-1161, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.Ingame_LeaveSession_Flag: ProtoBuf.ProtoWriter.WriteInt32((int)-1162, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.Ingame_Respawn: ProtoBuf.ProtoWriter.WriteInt32((int)-1170, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.Ingame_Respawn_Move: ProtoBuf.ProtoWriter.WriteInt32((int)-1171, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.Ingame_Respawn_CoordinateReset: ProtoBuf.ProtoWriter.WriteInt32((int)-1172, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.Ingame_Respawn_FlagReset_CTF_Blue: ProtoBuf.ProtoWriter.WriteInt32((int)-1173, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.Ingame_Respawn_FlagReset_CTF_Red: ProtoBuf.ProtoWriter.WriteInt32((int)-1174, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.Ingame_Respawn_FlagReset_TDM_Blue: ProtoBuf.ProtoWriter.WriteInt32((int)-1175, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.Ingame_Respawn_FlagReset_TDM_Red: ProtoBuf.ProtoWriter.WriteInt32((int)-1176, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.Ingame_Die: ProtoBuf.ProtoWriter.WriteInt32((int)-1180, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.Ingame_Die_Move: ProtoBuf.ProtoWriter.WriteInt32((int)-1181, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.Ingame_FlagAction: ProtoBuf.ProtoWriter.WriteInt32((int)-1190, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.Ingame_FlagAction_Get: ProtoBuf.ProtoWriter.WriteInt32((int)-1191, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.Character_AwakeFRFSRW: ProtoBuf.ProtoWriter.WriteInt32((int)-1200, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.Character_AwakeFRFSRW_Success: ProtoBuf.ProtoWriter.WriteInt32((int)-1201, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ItemEquip: ProtoBuf.ProtoWriter.WriteInt32((int)-1300, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ItemEquip_Disable: ProtoBuf.ProtoWriter.WriteInt32((int)-1301, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ItemEquip_Success: ProtoBuf.ProtoWriter.WriteInt32((int)-1302, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ItemEquip_Success_Change: ProtoBuf.ProtoWriter.WriteInt32((int)-1303, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ItemUpgrade: ProtoBuf.ProtoWriter.WriteInt32((int)-1400, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ItemUpgrade_Success: ProtoBuf.ProtoWriter.WriteInt32((int)-1401, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ItemUpgrade_Fail: ProtoBuf.ProtoWriter.WriteInt32((int)-1402, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.Deposit: ProtoBuf.ProtoWriter.WriteInt32((int)-1500, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.Pick: ProtoBuf.ProtoWriter.WriteInt32((int)-1600, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.AbilityUse: ProtoBuf.ProtoWriter.WriteInt32((int)-1700, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.AbilityUse_Basic: ProtoBuf.ProtoWriter.WriteInt32((int)-1701, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.AbilityUse_SK2ToSK1: ProtoBuf.ProtoWriter.WriteInt32((int)-1702, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.AbilityUsing: ProtoBuf.ProtoWriter.WriteInt32((int)-1800, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ShopPurchase: ProtoBuf.ProtoWriter.WriteInt32((int)-1900, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ShopRefresh: ProtoBuf.ProtoWriter.WriteInt32((int)-1901, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ShopRefresh_Locked: ProtoBuf.ProtoWriter.WriteInt32((int)-1902, writer); break;
            // Server_ codes start at -2000. Server_CreateRoom variants use the -2500 block, and
            // Server_StartGame variants use the -2700 block.
            case dystopia.protocol.packetresult.PACKETRESULT.Server_UpdateState: ProtoBuf.ProtoWriter.WriteInt32((int)-2000, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.Server_SendMail: ProtoBuf.ProtoWriter.WriteInt32((int)-2001, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.Server_CheckMail: ProtoBuf.ProtoWriter.WriteInt32((int)-2100, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.Server_CheckDegree: ProtoBuf.ProtoWriter.WriteInt32((int)-2200, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.Server_CheckBattleLogDetail: ProtoBuf.ProtoWriter.WriteInt32((int)-2300, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.Server_CreateRoom: ProtoBuf.ProtoWriter.WriteInt32((int)-2400, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.Server_CreateRoom_BSP: ProtoBuf.ProtoWriter.WriteInt32((int)-2500, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.Server_CreateRoom_CTF: ProtoBuf.ProtoWriter.WriteInt32((int)-2501, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.Server_CreateRoom_CTF_Blue: ProtoBuf.ProtoWriter.WriteInt32((int)-2502, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.Server_CreateRoom_CTF_Red: ProtoBuf.ProtoWriter.WriteInt32((int)-2503, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.Server_CreateRoom_TDM: ProtoBuf.ProtoWriter.WriteInt32((int)-2504, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.Server_CreateRoom_TDM_Blue: ProtoBuf.ProtoWriter.WriteInt32((int)-2505, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.Server_CreateRoom_TDM_Red: ProtoBuf.ProtoWriter.WriteInt32((int)-2506, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.Server_JoinRoomResponse: ProtoBuf.ProtoWriter.WriteInt32((int)-2600, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.Server_StartGame: ProtoBuf.ProtoWriter.WriteInt32((int)-2700, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.Server_StartGame_JIP: ProtoBuf.ProtoWriter.WriteInt32((int)-2701, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.IngameDataResend_EndGame_GiveUp: ProtoBuf.ProtoWriter.WriteInt32((int)-2072, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.IngameDataResend_Ingame_LeaveSession: ProtoBuf.ProtoWriter.WriteInt32((int)-2073, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.IngameDataResend_Ingame_ExitGame: ProtoBuf.ProtoWriter.WriteInt32((int)-2074, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.IngameDataSend_All: ProtoBuf.ProtoWriter.WriteInt32((int)-2800, writer); break;
            // Notice_ codes start at -2900 for per-player and room events. Broadcast-style notices
            // (Notice_All and maintenance warnings) start at -3000, and update prompts start at
            // -3100.
            case dystopia.protocol.packetresult.PACKETRESULT.Notice: ProtoBuf.ProtoWriter.WriteInt32((int)-2900, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.Notice_Login: ProtoBuf.ProtoWriter.WriteInt32((int)-2901, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.Notice_Logout: ProtoBuf.ProtoWriter.WriteInt32((int)-2902, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.Notice_UpdateState: ProtoBuf.ProtoWriter.WriteInt32((int)-2903, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.Notice_JoinRoom: ProtoBuf.ProtoWriter.WriteInt32((int)-2904, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.Notice_LeaveRoom: ProtoBuf.ProtoWriter.WriteInt32((int)-2905, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.Notice_ExitRoom: ProtoBuf.ProtoWriter.WriteInt32((int)-2906, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.Notice_StartGame: ProtoBuf.ProtoWriter.WriteInt32((int)-2907, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.Notice_StartGame_JIP: ProtoBuf.ProtoWriter.WriteInt32((int)-2908, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.Notice_EndGame_Bye: ProtoBuf.ProtoWriter.WriteInt32((int)-2909, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.Notice_Ingame_LeaveSession: ProtoBuf.ProtoWriter.WriteInt32((int)-2910, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.Notice_Ingame_ExitGame: ProtoBuf.ProtoWriter.WriteInt32((int)-2911, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.Notice_Ingame_Respawn: ProtoBuf.ProtoWriter.WriteInt32((int)-2912, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.Notice_Ingame_FlagAction_Get: ProtoBuf.ProtoWriter.WriteInt32((int)-2913, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.Notice_Deposit: ProtoBuf.ProtoWriter.WriteInt32((int)-2914, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.Notice_AbilityUsing: ProtoBuf.ProtoWriter.WriteInt32((int)-2915, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.Notice_All: ProtoBuf.ProtoWriter.WriteInt32((int)-3000, writer); break;
            // The maintenance countdown codes run from -3001 (PreWarn) through -3009 (Cancelled),
            // one per stage.
            case dystopia.protocol.packetresult.PACKETRESULT.Notice_ServerMaintenance_PreWarn: ProtoBuf.ProtoWriter.WriteInt32((int)-3001, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.Notice_ServerMaintenance_5min: ProtoBuf.ProtoWriter.WriteInt32((int)-3002, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.Notice_ServerMaintenance_3min: ProtoBuf.ProtoWriter.WriteInt32((int)-3003, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.Notice_ServerMaintenance_1min: ProtoBuf.ProtoWriter.WriteInt32((int)-3004, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.Notice_ServerMaintenance_30sec: ProtoBuf.ProtoWriter.WriteInt32((int)-3005, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.Notice_ServerMaintenance_10sec: ProtoBuf.ProtoWriter.WriteInt32((int)-3006, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.Notice_ServerMaintenance_Start: ProtoBuf.ProtoWriter.WriteInt32((int)-3007, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.Notice_ServerMaintenance_End: ProtoBuf.ProtoWriter.WriteInt32((int)-3008, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.Notice_ServerMaintenance_Cancelled: ProtoBuf.ProtoWriter.WriteInt32((int)-3009, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.Notice_NewUpdate_Forced: ProtoBuf.ProtoWriter.WriteInt32((int)-3100, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.Notice_NewUpdate_Select: ProtoBuf.ProtoWriter.WriteInt32((int)-3101, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.Notice_NewUpdate_Local: ProtoBuf.ProtoWriter.WriteInt32((int)-3102, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.DLL_Check_Fail: ProtoBuf.ProtoWriter.WriteInt32((int)-3200, writer); break;
            // Any value without a case, including a number cast into the enum that names no
            // member, is rejected here instead of being written as its raw integer.
            default: ProtoBuf.ProtoWriter.ThrowEnumException(writer, tmp2); break;
        }

        // The notice list is read once into a local, so the loop below works on one list
        // reference.
        System.Collections.Generic.List<dystopia.protocol.notice.Notice> tmp4 = obj.notice;
        // A null list writes no field 2 at all. An empty list also writes nothing, so a reader
        // cannot tell null from empty.
        if(tmp4 != null)
        {
            // Entries are written in list order, each as its own field 2 occurrence. This is how a
            // repeated field is encoded without packing, and the reader rebuilds the list in the
            // same order. Null entries are not checked for here.
            foreach(dystopia.protocol.notice.Notice tmp5 in tmp4)
            {
                // Wire type String means length-delimited. The entry's bytes are preceded by their
                // length, so the reader can skip or bound each nested message.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                // StartSubItem and EndSubItem must stay paired around the nested write. The token
                // returned here is what lets EndSubItem fill in the length prefix once the entry's
                // size is known.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(tmp5, writer);
                // This calls the Write overload for a single Notice entry, not this method. The
                // nested message's fields are written between the sub-item start and end.
                Write(tmp5, writer);
                // This closes the length-delimited block for this entry. It must run before the
                // next field header, or later fields land inside the nested message.
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Extension data is appended last, after all known fields. Fields the writer does not
        // recognise, kept from an earlier read, are carried through unchanged. The cast requires
        // RNotice to implement IExtensible; if it does not, the cast throws InvalidCastException
        // at this point.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
}
