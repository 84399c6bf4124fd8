#pragma warning disable CS1591, CS0612, CS3021, IDE1006
#region Designer generated code

using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using dystopia.protocol.packetresult;

public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Serializes one RResultTraining as fields 1 to 5 in ascending field-number order, then
    /// appends any extension data held on the object. A reader built from the same contract expects
    /// these field numbers and wire types, so renumbering a field or changing its wire type breaks
    /// compatibility with existing peers.
    /// </summary>
    private static void Write(dystopia.protocol.stage.RResultTraining obj, ProtoWriter writer)
    {
        // Only the exact type is accepted. A derived instance would carry members this method
        // never writes, so it is rejected here instead of being silently truncated on the wire.
        if (obj.GetType() != typeof(dystopia.protocol.stage.RResultTraining)) ThrowUnexpectedSubtype(typeof(dystopia.protocol.stage.RResultTraining), obj.GetType());
        dystopia.protocol.packetresult.PACKETRESULT val_result = obj.result;
        // The result is always written, even for SUCCESS (0). This differs from noti_id, which is
        // skipped when zero, so a reader always sees field 1 on this message.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        PACKETRESULT _result = val_result;
        // Each enum member is mapped to a fixed wire integer instead of casting the enum value.
        // The numbers on the wire therefore stay fixed even if the enum's own declaration order or
        // values change. Because the values are negative, each one is written as a varint of 10
        // bytes: for example, -1 takes 10 bytes, while 0 takes 1 byte.
        switch (_result)
        {
            // The wire numbers fall into blocks: mails from -900 to -903, friends from -800 to
            // -804, and so on. A new code added to the enum needs its own case here, or it falls
            // through to the default and fails the whole write.
            case PACKETRESULT.SUCCESS:
                ProtoWriter.WriteInt32((int) 0, writer);
                break;
            case PACKETRESULT.DB_ERROR:
                ProtoWriter.WriteInt32((int) -1, writer);
                break;
            case PACKETRESULT.WRONG_INDEX:
                ProtoWriter.WriteInt32((int) -2, writer);
                break;
            case PACKETRESULT.WRONG_INFO:
                ProtoWriter.WriteInt32((int) -3, writer);
                break;
            case PACKETRESULT.WRONG_SEQUENCE:
                ProtoWriter.WriteInt32((int) -10, writer);
                break;
            case PACKETRESULT.WRONG_TRANSACTION:
                ProtoWriter.WriteInt32((int) -11, writer);
                break;
            case PACKETRESULT.WRONG_MONEYLOG:
                ProtoWriter.WriteInt32((int) -12, writer);
                break;
            case PACKETRESULT.WRONG_ITEMLOG:
                ProtoWriter.WriteInt32((int) -13, writer);
                break;
            case PACKETRESULT.ALREADY_ID:
                ProtoWriter.WriteInt32((int) -14, writer);
                break;
            case PACKETRESULT.LOGIN_ALREADY_LOGON:
                ProtoWriter.WriteInt32((int) -15, writer);
                break;
            case PACKETRESULT.CANT_GET_LOCK:
                ProtoWriter.WriteInt32((int) -16, writer);
                break;
            case PACKETRESULT.NO_CONTENT:
                ProtoWriter.WriteInt32((int) -17, writer);
                break;
            case PACKETRESULT.WRONG_CONTENT:
                ProtoWriter.WriteInt32((int) -18, writer);
                break;
            case PACKETRESULT.DATA_VERSION:
                ProtoWriter.WriteInt32((int) -19, writer);
                break;
            case PACKETRESULT.NOT_ENOUGH_GOLD:
                ProtoWriter.WriteInt32((int) -20, writer);
                break;
            case PACKETRESULT.NOT_ENOUGH_RUBY:
                ProtoWriter.WriteInt32((int) -21, writer);
                break;
            case PACKETRESULT.NOT_ENOUGH_ADGOLD:
                ProtoWriter.WriteInt32((int) -22, writer);
                break;
            case PACKETRESULT.NOT_ENOUGH_ADRUBY:
                ProtoWriter.WriteInt32((int) -23, writer);
                break;
            case PACKETRESULT.NOT_ENOUGH_STAT:
                ProtoWriter.WriteInt32((int) -24, writer);
                break;
            case PACKETRESULT.NOT_ENOUGH_ITEM:
                ProtoWriter.WriteInt32((int) -25, writer);
                break;
            case PACKETRESULT.NOT_ENOUGH_LEVEL:
                ProtoWriter.WriteInt32((int) -26, writer);
                break;
            case PACKETRESULT.NOT_ENOUGH_RANK:
                ProtoWriter.WriteInt32((int) -27, writer);
                break;
            case PACKETRESULT.NOT_ENOUGH_TIME:
                ProtoWriter.WriteInt32((int) -28, writer);
                break;
            case PACKETRESULT.NOT_ENOUGH_AMOUNT:
                ProtoWriter.WriteInt32((int) -29, writer);
                break;
            case PACKETRESULT.NOT_RECEIVE:
                ProtoWriter.WriteInt32((int) -30, writer);
                break;
            case PACKETRESULT.ALREADY_RECEIVE:
                ProtoWriter.WriteInt32((int) -31, writer);
                break;
            case PACKETRESULT.NOT_REACHED:
                ProtoWriter.WriteInt32((int) -32, writer);
                break;
            case PACKETRESULT.FULL_DAILYWORK:
                ProtoWriter.WriteInt32((int) -33, writer);
                break;
            case PACKETRESULT.FULL_ONEDAY:
                ProtoWriter.WriteInt32((int) -34, writer);
                break;
            case PACKETRESULT.FULL_WEEK:
                ProtoWriter.WriteInt32((int) -35, writer);
                break;
            case PACKETRESULT.FULL_ITEM:
                ProtoWriter.WriteInt32((int) -36, writer);
                break;
            case PACKETRESULT.FULL_EVENT:
                ProtoWriter.WriteInt32((int) -37, writer);
                break;
            case PACKETRESULT.FULL_PRESET:
                ProtoWriter.WriteInt32((int) -38, writer);
                break;
            case PACKETRESULT.LAST_NOTI_ID:
                ProtoWriter.WriteInt32((int) -100, writer);
                break;
            case PACKETRESULT.NONE_NOTI:
                ProtoWriter.WriteInt32((int) -101, writer);
                break;
            case PACKETRESULT.AlREADY_PAID:
                ProtoWriter.WriteInt32((int) -200, writer);
                break;
            case PACKETRESULT.PAIDTYPE_ERROR:
                ProtoWriter.WriteInt32((int) -201, writer);
                break;
            case PACKETRESULT.WRONG_PRODUCT_ID:
                ProtoWriter.WriteInt32((int) -300, writer);
                break;
            case PACKETRESULT.WRONG_TOPAZ_PID:
                ProtoWriter.WriteInt32((int) -301, writer);
                break;
            case PACKETRESULT.WRONG_TOPAZ_PRECEIPT:
                ProtoWriter.WriteInt32((int) -302, writer);
                break;
            case PACKETRESULT.WRONG_TPID_IAP:
                ProtoWriter.WriteInt32((int) -303, writer);
                break;
            case PACKETRESULT.WRONG_TPID_PRECEIPT:
                ProtoWriter.WriteInt32((int) -304, writer);
                break;
            case PACKETRESULT.WRONG_GATE_PIN:
                ProtoWriter.WriteInt32((int) -305, writer);
                break;
            case PACKETRESULT.WRONG_BATTLE_CODE:
                ProtoWriter.WriteInt32((int) -400, writer);
                break;
            case PACKETRESULT.WRONG_BATTLE_DATA:
                ProtoWriter.WriteInt32((int) -401, writer);
                break;
            case PACKETRESULT.NOT_COMPATIBLE_BATTLE:
                ProtoWriter.WriteInt32((int) -402, writer);
                break;
            case PACKETRESULT.NOT_ENOUGH_BATTLE:
                // This case writes a positive 500. A reader decodes whatever integer is present,
                // so this exact value is what the peer receives for this member.
                ProtoWriter.WriteInt32((int) 500, writer);
                break;
            case PACKETRESULT.WRONG_UNITCODE:
                ProtoWriter.WriteInt32((int) -501, writer);
                break;
            case PACKETRESULT.WRONG_BUFFCODE:
                ProtoWriter.WriteInt32((int) -502, writer);
                break;
            case PACKETRESULT.WRONG_CHUNKCODE:
                ProtoWriter.WriteInt32((int) -503, writer);
                break;
            case PACKETRESULT.NO_BATTLE_DATA:
                ProtoWriter.WriteInt32((int) -504, writer);
                break;
            case PACKETRESULT.WRONG_BOSSCODE:
                ProtoWriter.WriteInt32((int) -505, writer);
                break;
            case PACKETRESULT.WRONG_MONSTERGROUPCODE:
                ProtoWriter.WriteInt32((int) -506, writer);
                break;
            case PACKETRESULT.WRONG_PVP_DATA:
                ProtoWriter.WriteInt32((int) -507, writer);
                break;
            case PACKETRESULT.SPROTAL_RECEIVED:
                ProtoWriter.WriteInt32((int) -600, writer);
                break;
            case PACKETRESULT.NOT_AD_APP:
                ProtoWriter.WriteInt32((int) -700, writer);
                break;
            case PACKETRESULT.NOT_EXIST_FRIEND:
                ProtoWriter.WriteInt32((int) -800, writer);
                break;
            case PACKETRESULT.ALREADY_FRIEND:
                ProtoWriter.WriteInt32((int) -801, writer);
                break;
            case PACKETRESULT.ADDFRIEND_REQUESTED:
                ProtoWriter.WriteInt32((int) -802, writer);
                break;
            case PACKETRESULT.ADDFRIEND_NOP:
                ProtoWriter.WriteInt32((int) -803, writer);
                break;
            case PACKETRESULT.ADDFRIEND_REQUESTER:
                ProtoWriter.WriteInt32((int) -804, writer);
                break;
            case PACKETRESULT.NOT_EXIST_MAIL:
                ProtoWriter.WriteInt32((int) -900, writer);
                break;
            case PACKETRESULT.NOT_SELF_MAIL:
                ProtoWriter.WriteInt32((int) -901, writer);
                break;
            case PACKETRESULT.WRONG_MAIL_DATE:
                ProtoWriter.WriteInt32((int) -902, writer);
                break;
            case PACKETRESULT.WRONG_MAIL_TYPE:
                ProtoWriter.WriteInt32((int) -903, writer);
                break;
            case PACKETRESULT.ALREADY_UPGRADE_ABIL:
                ProtoWriter.WriteInt32((int) -1000, writer);
                break;
            case PACKETRESULT.NOT_WEAR_ALLPART:
                ProtoWriter.WriteInt32((int) -1010, writer);
                break;
            case PACKETRESULT.FULL_ENCHANT:
                ProtoWriter.WriteInt32((int) -1011, writer);
                break;
            case PACKETRESULT.NOT_FULL_ALLPART:
                ProtoWriter.WriteInt32((int) -1110, writer);
                break;
            case PACKETRESULT.NOT_EXIST_ITEM:
                ProtoWriter.WriteInt32((int) -1111, writer);
                break;
            case PACKETRESULT.RECIPETYPE_ERROR:
                ProtoWriter.WriteInt32((int) -1112, writer);
                break;
            case PACKETRESULT.RECIPEID_ERROR:
                ProtoWriter.WriteInt32((int) -1113, writer);
                break;
            case PACKETRESULT.EXPIRED_CRAFT:
                ProtoWriter.WriteInt32((int) -1120, writer);
                break;
            case PACKETRESULT.WRONG_NPC_INDEX:
                ProtoWriter.WriteInt32((int) -1130, writer);
                break;
            case PACKETRESULT.NOT_PURCHASED_GOODS:
                ProtoWriter.WriteInt32((int) -1140, writer);
                break;
            case PACKETRESULT.ALREADY_LIMIT_GOODS:
                ProtoWriter.WriteInt32((int) -1141, writer);
                break;
            case PACKETRESULT.ALREADY_BUYGOODS:
                ProtoWriter.WriteInt32((int) -1150, writer);
                break;
            case PACKETRESULT.ENABLE_ITEM_1:
                ProtoWriter.WriteInt32((int) -1160, writer);
                break;
            case PACKETRESULT.ENABLE_ITEM_2:
                ProtoWriter.WriteInt32((int) -1161, writer);
                break;
            case PACKETRESULT.ENABLE_ITEM_3:
                ProtoWriter.WriteInt32((int) -1162, writer);
                break;
            case PACKETRESULT.ALREADY_EQUIPED:
                ProtoWriter.WriteInt32((int) -1170, writer);
                break;
            case PACKETRESULT.NOT_ONESELF_ITEM:
                ProtoWriter.WriteInt32((int) -1171, writer);
                break;
            case PACKETRESULT.NOT_MATERIAL_ITEM:
                ProtoWriter.WriteInt32((int) -1172, writer);
                break;
            case PACKETRESULT.EQUIPED_FORGETPART:
                ProtoWriter.WriteInt32((int) -1173, writer);
                break;
            case PACKETRESULT.UNREMOVEABLE_1:
                ProtoWriter.WriteInt32((int) -1174, writer);
                break;
            case PACKETRESULT.UNREMOVEABLE_2:
                ProtoWriter.WriteInt32((int) -1175, writer);
                break;
            case PACKETRESULT.UNREMOVEABLE_3:
                ProtoWriter.WriteInt32((int) -1176, writer);
                break;
            case PACKETRESULT.NONE_ENOUGH_OPTION:
                ProtoWriter.WriteInt32((int) -1180, writer);
                break;
            case PACKETRESULT.NONE_ENOUGH_RERROLL_STONE:
                ProtoWriter.WriteInt32((int) -1181, writer);
                break;
            case PACKETRESULT.NONE_ENOUGH_RERROLL_GOLD:
                ProtoWriter.WriteInt32((int) -1190, writer);
                break;
            case PACKETRESULT.NONE_ENOUGH_RESPEC_RUBY:
                ProtoWriter.WriteInt32((int) -1191, writer);
                break;
            case PACKETRESULT.NONE_ENOUGH_RESPEC_STONE:
                ProtoWriter.WriteInt32((int) -1200, writer);
                break;
            case PACKETRESULT.NONE_ENOUGH_RESTAT_STONE:
                ProtoWriter.WriteInt32((int) -1201, writer);
                break;
            case PACKETRESULT.ACCESORY_IS_NOT_RESPEC:
                ProtoWriter.WriteInt32((int) -1300, writer);
                break;
            case PACKETRESULT.ACCESORY_IS_NOT_REROLL:
                ProtoWriter.WriteInt32((int) -1301, writer);
                break;
            case PACKETRESULT.ALREADY_PLUS_ALLITEM:
                ProtoWriter.WriteInt32((int) -1302, writer);
                break;
            case PACKETRESULT.ALREADY_REFINING_MAX:
                ProtoWriter.WriteInt32((int) -1303, writer);
                break;
            case PACKETRESULT.NOT_PA1_ORETYPE:
                ProtoWriter.WriteInt32((int) -1400, writer);
                break;
            case PACKETRESULT.NOT_VALID_ORETYPE:
                ProtoWriter.WriteInt32((int) -1401, writer);
                break;
            case PACKETRESULT.LOCKED_PET_SLOT:
                ProtoWriter.WriteInt32((int) -1402, writer);
                break;
            case PACKETRESULT.RESTAT_START_GRADE:
                ProtoWriter.WriteInt32((int) -1500, writer);
                break;
            case PACKETRESULT.BPI_TOPLAYER:
                ProtoWriter.WriteInt32((int) -1600, writer);
                break;
            case PACKETRESULT.NOT_ENOUGH_STONE:
                ProtoWriter.WriteInt32((int) -1700, writer);
                break;
            case PACKETRESULT.NOT_ZERO_GAMBLE:
                ProtoWriter.WriteInt32((int) -1701, writer);
                break;
            case PACKETRESULT.ALREADY_GAMBLEITEM:
                ProtoWriter.WriteInt32((int) -1702, writer);
                break;
            case PACKETRESULT.NOT_MARGET_TIME:
                ProtoWriter.WriteInt32((int) -1800, writer);
                break;
            case PACKETRESULT.NOT_EXIST_MARGET:
                ProtoWriter.WriteInt32((int) -1900, writer);
                break;
            case PACKETRESULT.NOT_RECEIPT_MARGET:
                ProtoWriter.WriteInt32((int) -1901, writer);
                break;
            case PACKETRESULT.NOT_SELF_MARGET:
                ProtoWriter.WriteInt32((int) -1902, writer);
                break;
            case PACKETRESULT.NUMBEROVERFLOW_PAYPASSWORD:
                ProtoWriter.WriteInt32((int) -2000, writer);
                break;
            case PACKETRESULT.ALREADY_EXIST_PAYPASSWORD:
                ProtoWriter.WriteInt32((int) -2001, writer);
                break;
            case PACKETRESULT.NOT_COST_BACKUPPASSWORD:
                ProtoWriter.WriteInt32((int) -2100, writer);
                break;
            case PACKETRESULT.EMPTY_MERCHANT_DATA:
                ProtoWriter.WriteInt32((int) -2200, writer);
                break;
            case PACKETRESULT.NOT_EXIST_OBJECT:
                ProtoWriter.WriteInt32((int) -2300, writer);
                break;
            case PACKETRESULT.NOT_ENOUGH_HP:
                ProtoWriter.WriteInt32((int) -2400, writer);
                break;
            case PACKETRESULT.NOT_EXIST_TOWN:
                ProtoWriter.WriteInt32((int) -2500, writer);
                break;
            case PACKETRESULT.WRONG_DISTANCE:
                ProtoWriter.WriteInt32((int) -2501, writer);
                break;
            case PACKETRESULT.WRONG_RANGE:
                ProtoWriter.WriteInt32((int) -2502, writer);
                break;
            case PACKETRESULT.WRONG_KCOLLECT:
                ProtoWriter.WriteInt32((int) -2503, writer);
                break;
            case PACKETRESULT.IS_NOT_KCOLLECT_OBJECT:
                ProtoWriter.WriteInt32((int) -2504, writer);
                break;
            case PACKETRESULT.NOT_ENOUGH_TOWNRANK:
                ProtoWriter.WriteInt32((int) -2505, writer);
                break;
            case PACKETRESULT.NOT_EXIST_CAMP:
                ProtoWriter.WriteInt32((int) -2506, writer);
                break;
            case PACKETRESULT.ALREADY_OCCUPATION_TOWN:
                ProtoWriter.WriteInt32((int) -2600, writer);
                break;
            case PACKETRESULT.TITLE_IS_ALREADY:
                ProtoWriter.WriteInt32((int) -2700, writer);
                break;
            case PACKETRESULT.TITLE_IS_NOT_EXIST:
                ProtoWriter.WriteInt32((int) -2701, writer);
                break;
            case PACKETRESULT.ALREADY_RECEIVE_GROWTHPASS:
                // These three codes sit in the -2072 to -2074 range, which lies between the -2000
                // and -2100 blocks instead of next to the -2700 block around them in the source.
                // The wire value comes from the case, not from its position in this list.
                ProtoWriter.WriteInt32((int) -2072, writer);
                break;
            case PACKETRESULT.FULL_RECEIVE_GROWTHPASS_DAILY:
                ProtoWriter.WriteInt32((int) -2073, writer);
                break;
            case PACKETRESULT.FULL_RECEIVE_GROWTHPASS_WEEKLY:
                ProtoWriter.WriteInt32((int) -2074, writer);
                break;
            case PACKETRESULT.ENOUGH_PVP_TICKET:
                ProtoWriter.WriteInt32((int) -2800, writer);
                break;
            case PACKETRESULT.NOT_EXIST_RANKING:
                ProtoWriter.WriteInt32((int) -2900, writer);
                break;
            case PACKETRESULT.NOT_EXIST_ASSETPARAM:
                ProtoWriter.WriteInt32((int) -2901, writer);
                break;
            case PACKETRESULT.NOT_EXIST_PKPLAYER:
                ProtoWriter.WriteInt32((int) -2902, writer);
                break;
            case PACKETRESULT.NOT_EXIST_RESULTEQUIP:
                ProtoWriter.WriteInt32((int) -2903, writer);
                break;
            case PACKETRESULT.NOT_EXIST_ITEMS:
                ProtoWriter.WriteInt32((int) -2904, writer);
                break;
            case PACKETRESULT.NOT_EXIST_ROCKOUT:
                ProtoWriter.WriteInt32((int) -2905, writer);
                break;
            case PACKETRESULT.NOT_EXIST_ROCKEFFECT:
                ProtoWriter.WriteInt32((int) -2906, writer);
                break;
            case PACKETRESULT.NOT_EXIST_ROCKEQUIP:
                ProtoWriter.WriteInt32((int) -2907, writer);
                break;
            case PACKETRESULT.NOT_EXIST_CTABLESLOT:
                ProtoWriter.WriteInt32((int) -2908, writer);
                break;
            case PACKETRESULT.NOT_EXIST_PETUID:
                ProtoWriter.WriteInt32((int) -2909, writer);
                break;
            case PACKETRESULT.NOT_EXIST_CHARUID:
                ProtoWriter.WriteInt32((int) -2910, writer);
                break;
            case PACKETRESULT.NOT_EXIST_RESULTROCK:
                ProtoWriter.WriteInt32((int) -2911, writer);
                break;
            case PACKETRESULT.NOT_EXIST_BAGIRA_POINT:
                ProtoWriter.WriteInt32((int) -2912, writer);
                break;
            case PACKETRESULT.NOT_EXIST_RESULT_FACE:
                ProtoWriter.WriteInt32((int) -2913, writer);
                break;
            case PACKETRESULT.NOT_EXIST_MIRACLE_INFO:
                ProtoWriter.WriteInt32((int) -2914, writer);
                break;
            case PACKETRESULT.NOT_EXIST_TUTORIAL_INFO:
                ProtoWriter.WriteInt32((int) -2915, writer);
                break;
            case PACKETRESULT.NOT_EXIST_EQUIPCT:
                ProtoWriter.WriteInt32((int) -3000, writer);
                break;
            case PACKETRESULT.USED_EQUIPCT:
                ProtoWriter.WriteInt32((int) -3001, writer);
                break;
            case PACKETRESULT.NOT_WEAR_EQUIPCT:
                ProtoWriter.WriteInt32((int) -3002, writer);
                break;
            case PACKETRESULT.EQUIPCT_SETTING:
                ProtoWriter.WriteInt32((int) -3003, writer);
                break;
            case PACKETRESULT.NOT_EQUIPCT_SETTING:
                ProtoWriter.WriteInt32((int) -3004, writer);
                break;
            case PACKETRESULT.CANT_CHANGE_EQUIPCT_SETTING:
                ProtoWriter.WriteInt32((int) -3005, writer);
                break;
            case PACKETRESULT.CANT_SETTING_LEGEND_CT:
                ProtoWriter.WriteInt32((int) -3006, writer);
                break;
            case PACKETRESULT.CANT_WEAR_5GRADE_CT:
                ProtoWriter.WriteInt32((int) -3007, writer);
                break;
            case PACKETRESULT.EQUIPCT_SETTING_BOTH:
                ProtoWriter.WriteInt32((int) -3008, writer);
                break;
            case PACKETRESULT.NOT_RANLEVEL:
                ProtoWriter.WriteInt32((int) -3009, writer);
                break;
            case PACKETRESULT.NOT_EXIST_RANK_EPIC_MONSTER:
                ProtoWriter.WriteInt32((int) -3100, writer);
                break;
            case PACKETRESULT.NOT_ACTION_RANK_EPIC:
                ProtoWriter.WriteInt32((int) -3101, writer);
                break;
            case PACKETRESULT.FATIGUE_1:
                ProtoWriter.WriteInt32((int) -3102, writer);
                break;
            case PACKETRESULT.NOT_DICE_EMPTY:
                ProtoWriter.WriteInt32((int) -3200, writer);
                break;
            // Any enum value without a case, such as an undefined integer cast to PACKETRESULT,
            // raises an exception here. By that point field 1's header has already gone out, so
            // the writer is left mid-message and its output should not be used.
            default:
                ProtoWriter.ThrowEnumException(writer, _result);
                break;
        }
        // Field 2 is written only when a wallet is present. A null wallet leaves the field out
        // entirely rather than writing an empty sub-message, so a reader cannot tell "no wallet"
        // apart from a default wallet that was never sent.
        dystopia.protocol.constant.Wallet val_wallet = obj.wallet;
        if (val_wallet != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            // StartSubItem and EndSubItem must be paired around the nested write, with nothing
            // else in between. The token ties the length prefix to this sub-message, and any extra
            // write between them would be counted inside the wallet.
            var token = ProtoWriter.StartSubItem(val_wallet, writer);
            // This resolves to the Write overload for Wallet in this partial class, not
            // recursively to this method.
            Write(val_wallet, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // Field 3 follows the same rule as the wallet: a null character is omitted, and otherwise
        // it is written as a length-delimited sub-message.
        dystopia.protocol.character.Character val_character = obj.character;
        if (val_character != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            var token = ProtoWriter.StartSubItem(val_character, writer);
            Write(val_character, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        int val_noti_id = obj.noti_id;
        // Zero is treated as the default and is not sent, so a reader sees an absent field 4 and
        // falls back to its own default of 0. A value of 0 and "no notice" are therefore the same
        // thing on the wire.
        if (val_noti_id != (int)0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(val_noti_id, writer);
        }
        // A null list and an empty list both produce no bytes for field 5. A reader will rebuild
        // either one in the same way, as whatever its default list is.
        System.Collections.Generic.List<dystopia.protocol.quest.Quest> val_quests = obj.quests;
        if (val_quests != null)
        {
            // The quests are written as repeated field 5, one header and one sub-message per
            // quest, in list order. Readers append them in that same order, so the order of the
            // list is preserved across the wire.
            foreach (var item in val_quests)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                // Each quest gets its own sub-item token. Sharing one token across iterations
                // would nest later quests inside earlier ones.
                var token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Extension data goes last, after all known fields. The cast needs RResultTraining to
        // implement IExtensible; otherwise this line throws InvalidCastException after all the
        // other fields have already been written.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
}
#endregion
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
