#pragma warning disable CS1591, CS0612, CS3021, IDE1006
#region Designer generated code

using pbc = global::ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : pbc::TypeModel {
    /// <summary>
    /// Fills a retry-golden-stage reply from a protobuf stream by hand, field by field, instead of
    /// through reflection. A non-null instance is updated in place (merge semantics); with null, an
    /// instance is created the first time any field is met. The method never returns null: an empty
    /// message still yields a fresh instance with defaults.
    /// </summary>
    private static global::dystopia.protocol.stage.RRetryGoldenStage Read(global::dystopia.protocol.stage.RRetryGoldenStage instance, global::ProtoBuf.ProtoReader source) {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. Fields may arrive in any order and more than once; each pass handles exactly one
        // field.
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    // The instance is created lazily inside each field case, not once before the
                    // loop. That way a caller-supplied instance is reused untouched when present,
                    // and no object is allocated until the stream proves there is a message body.
                    if (instance == null) {
                        instance = new global::dystopia.protocol.stage.RRetryGoldenStage();
                        // Registers the new object with the reader before any of its members are
                        // read. That keeps protobuf-net's object tracking in step if a nested read
                        // refers back to it. This must stay directly after construction and before
                        // the field is consumed.
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // The result code travels as a plain int32 varint, not zigzag. Negative codes
                    // such as -1 (SUCCESS) therefore take the full 10 bytes on the wire, and the
                    // sign must survive, which ReadInt32 does by truncating the 64-bit varint to
                    // 32 bits.
                    int value = source.ReadInt32();
                    // Each wire number is mapped to its PACKETRESULT member explicitly, so the
                    // match depends on the numbers listed here, not on the enum's declared order
                    // or values. If field 1 appears more than once, the last value read wins.
                    switch(value) {
                        // An unrecognised number stops the whole read with an exception rather
                        // than being stored as a raw value or falling back to NONE. A server that
                        // sends a result code newer than this mapping therefore makes the entire
                        // reply unreadable, not just this field. New PACKETRESULT members need a
                        // matching case here.
                        default: source.ThrowEnumException(typeof(global::dystopia.protocol.packetresult.PACKETRESULT), value); break;
                        // Zero is the protobuf default for an int32, so a reply that omits field 1
                        // leaves result at its existing value, which for a newly created instance
                        // is whatever the enum's zero member is. An explicit 0 on the wire maps to
                        // NONE here.
                        case 0: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.NONE;
                            break;
                        }
                        case -1: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.SUCCESS;
                            break;
                        }
                        case -2: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.FAIL;
                            break;
                        }
                        case -3: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.SYSTEM_ERROR;
                            break;
                        }
                        case -10: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.INSERT_FAIL;
                            break;
                        }
                        case -11: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.UPDATE_FAIL;
                            break;
                        }
                        case -12: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.DELETE_FAIL;
                            break;
                        }
                        case -13: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.SELECT_FAIL;
                            break;
                        }
                        case -14: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.HIGH_LATENCY;
                            break;
                        }
                        case -15: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_EXIST;
                            break;
                        }
                        case -16: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.INSERT_NO_EFFECT;
                            break;
                        }
                        case -17: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.UPDATE_NO_EFFECT;
                            break;
                        }
                        case -18: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.DELETE_NO_EFFECT;
                            break;
                        }
                        case -19: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.INSERT_MANY_NO_EFFECT;
                            break;
                        }
                        case -20: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.UPDATE_MANY_NO_EFFECT;
                            break;
                        }
                        case -21: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.DELETE_MANY_NO_EFFECT;
                            break;
                        }
                        case -22: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.INSERT_NO_INCOMPLETE;
                            break;
                        }
                        case -23: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.UPDATE_NO_INCOMPLETE;
                            break;
                        }
                        case -24: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.DELETE_NO_INCOMPLETE;
                            break;
                        }
                        case -25: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.INSERT_MANY_NO_INCOMPLETE;
                            break;
                        }
                        case -26: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.UPDATE_MANY_NO_INCOMPLETE;
                            break;
                        }
                        case -27: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.DELETE_MANY_NO_INCOMPLETE;
                            break;
                        }
                        case -28: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.INSERT_NO_INCOMPLETE_NO_EFFECT;
                            break;
                        }
                        case -29: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.UPDATE_NO_INCOMPLETE_NO_EFFECT;
                            break;
                        }
                        case -30: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.DELETE_NO_INCOMPLETE_NO_EFFECT;
                            break;
                        }
                        case -31: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.INSERT_MANY_NO_INCOMPLETE_NO_EFFECT;
                            break;
                        }
                        case -32: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.UPDATE_MANY_NO_INCOMPLETE_NO_EFFECT;
                            break;
                        }
                        case -33: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.DELETE_MANY_NO_INCOMPLETE_NO_EFFECT;
                            break;
                        }
                        case -34: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.INSERT_MANY_CHARACTER_INCOMPLETE_NO_EFFECT;
                            break;
                        }
                        case -35: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.UPDATE_MANY_CHARACTER_INCOMPLETE_NO_EFFECT;
                            break;
                        }
                        case -36: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.DELETE_MANY_CHARACTER_INCOMPLETE_NO_EFFECT;
                            break;
                        }
                        case -37: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.INSERT_MANY_CLASS_INCOMPLETE_NO_EFFECT;
                            break;
                        }
                        case -38: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.UPDATE_MANY_CLASS_INCOMPLETE_NO_EFFECT;
                            break;
                        }
                        case -100: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.EMPTY_ACCOUNT;
                            break;
                        }
                        case -101: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_EXIST_ACCOUNT;
                            break;
                        }
                        case -200: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.EMPTY_RANK;
                            break;
                        }
                        case -201: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_EXIST_RANK;
                            break;
                        }
                        case -300: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.EMPTY_CHARACTER;
                            break;
                        }
                        case -301: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_EXIST_CHARACTER;
                            break;
                        }
                        case -302: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_GET_CHARACTER;
                            break;
                        }
                        case -303: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_COUNT;
                            break;
                        }
                        case -304: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_MAX_NICKNAME;
                            break;
                        }
                        case -305: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_NICKNAME;
                            break;
                        }
                        case -400: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_GET_CHARACTER_INVEN;
                            break;
                        }
                        case -401: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.INVEN_COUNT;
                            break;
                        }
                        case -402: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_EMPTY_SLOT;
                            break;
                        }
                        case 500: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_EXIST_VERSION;
                            break;
                        }
                        case -501: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.INSERT_VERSION;
                            break;
                        }
                        case -502: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.HEADER_NULL;
                            break;
                        }
                        case -503: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_AUTHENTICATED;
                            break;
                        }
                        case -504: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_DIFFERENT_VERSION;
                            break;
                        }
                        case -505: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_SCENE_DEFAULT;
                            break;
                        }
                        case -506: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.NONSERIALIZE;
                            break;
                        }
                        case -507: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.PACKET_VERIFY;
                            break;
                        }
                        case -600: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.CHANGE_CLASS;
                            break;
                        }
                        case -700: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ITEM;
                            break;
                        }
                        case -800: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_EXIST_STAT;
                            break;
                        }
                        case -801: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.INSERT_STAT;
                            break;
                        }
                        case -802: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.ENOUGH_STAT_POINT;
                            break;
                        }
                        case -803: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.ENOUGH_STAT_ELEMENT;
                            break;
                        }
                        case -804: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_STAT;
                            break;
                        }
                        case -900: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_DURATION;
                            break;
                        }
                        case -901: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.EMPTY_DURATION;
                            break;
                        }
                        case -902: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.INSERT_DURATION;
                            break;
                        }
                        case -903: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.USE_DURATION;
                            break;
                        }
                        case -1000: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.INSERT_BANK;
                            break;
                        }
                        case -1010: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ITEM_EXIST_BANK;
                            break;
                        }
                        case -1011: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_MONEY_EXIST_BANK;
                            break;
                        }
                        case -1110: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.MAX_COUNT_ITEM_TAKE;
                            break;
                        }
                        case -1111: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.EMPTY_ITEM;
                            break;
                        }
                        case -1112: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ITEM_BUY;
                            break;
                        }
                        case -1113: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ITEM_SELL;
                            break;
                        }
                        case -1120: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_MONEY;
                            break;
                        }
                        case -1130: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_EXIST_ITEM;
                            break;
                        }
                        case -1140: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_EXIST_COSTUME;
                            break;
                        }
                        case -1141: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_WEAR_COSTUME;
                            break;
                        }
                        case -1150: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_EXIST_COSTUME_MOUNT;
                            break;
                        }
                        case -1160: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_EXIST_GEM;
                            break;
                        }
                        case -1161: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_GEM;
                            break;
                        }
                        case -1162: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.MAX_COUNT_GEM;
                            break;
                        }
                        case -1170: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_EQUIP;
                            break;
                        }
                        case -1171: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_REPAIR;
                            break;
                        }
                        case -1172: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.MAX_REPAIR;
                            break;
                        }
                        case -1173: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.ENHANCE_FAIL;
                            break;
                        }
                        case -1174: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.EXTERIOR_OWN;
                            break;
                        }
                        case -1175: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.EXTERIOR_POSSIBLE;
                            break;
                        }
                        case -1176: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_EXTERIOR;
                            break;
                        }
                        case -1180: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.QUEST_ITEM_CANT_REGISTER;
                            break;
                        }
                        case -1181: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_STACK;
                            break;
                        }
                        case -1190: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.INSERT_UPDATE_WINGCODE;
                            break;
                        }
                        case -1191: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_APPLY_WINGTYPE;
                            break;
                        }
                        case -1200: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_UPDATE_CRYSTAL;
                            break;
                        }
                        case -1201: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.MAX_UPDATE_CRYSTAL;
                            break;
                        }
                        case -1300: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.SHORT_CASH;
                            break;
                        }
                        case -1301: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.INSERT_CASH_SHOP_ITEM;
                            break;
                        }
                        case -1302: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_EXIST_CASH_SHOP_ITEM;
                            break;
                        }
                        case -1303: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_INSERT_CASH_SHOP_ITEM;
                            break;
                        }
                        case -1400: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.COMPLETE_TUTORIAL;
                            break;
                        }
                        case -1401: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_TUTORIAL;
                            break;
                        }
                        case -1402: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_EXIST_TUTORIAL;
                            break;
                        }
                        case -1500: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_EXIST_ACCOUNT_ATTANDANCE;
                            break;
                        }
                        case -1600: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.DUPLICATION_EVENT_RECEIVE;
                            break;
                        }
                        case -1700: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_FIND_FRIEND;
                            break;
                        }
                        case -1701: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_FIND_FRIEND_REQUEST;
                            break;
                        }
                        case -1702: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.EXIST_FRIEND_REQUEST;
                            break;
                        }
                        case -1800: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.EXIST_ACTIVE_QUEST;
                            break;
                        }
                        case -1900: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.INSERT_QUEST_BOARD;
                            break;
                        }
                        case -1901: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.UPDATE_QUEST_BOARD;
                            break;
                        }
                        case -1902: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_EXIST_QUEST_BOARD;
                            break;
                        }
                        case -2000: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_EXIST_STAGE;
                            break;
                        }
                        case -2001: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.INSERT_STAGE_CLEAR;
                            break;
                        }
                        case -2100: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.USE_SKILL_COOLTIME;
                            break;
                        }
                        case -2200: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.BUILD_UP_FORTRESS;
                            break;
                        }
                        case -2300: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.SERIAL_CODE;
                            break;
                        }
                        case -2400: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_EXIST_SERIAL_CODE;
                            break;
                        }
                        case -2500: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.EXIST_CLOVER;
                            break;
                        }
                        case -2501: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_EXIST_CLOVER;
                            break;
                        }
                        case -2502: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.EXIST_GOLDEN_CLOVER;
                            break;
                        }
                        case -2503: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.INSERT_MANY_EXIST_GOLDEN_CLOVER;
                            break;
                        }
                        case -2504: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_EXIST_GOLDEN_CLOVER;
                            break;
                        }
                        case -2505: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_OPEN_GOLDEN_CLOVER;
                            break;
                        }
                        case -2506: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_OPEN_SLOT;
                            break;
                        }
                        case -2600: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_EXIST_INTRO_CODE;
                            break;
                        }
                        case -2700: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ATTENDANCE;
                            break;
                        }
                        case -2701: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.EVENT_TIME_OUT;
                            break;
                        }
                        case -2072: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.USE_STAGE_COOLTIME;
                            break;
                        }
                        case -2073: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.IFRIT_SEALED_RESET;
                            break;
                        }
                        case -2074: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.IFRIT_SEALED_EXCEPTION;
                            break;
                        }
                        case -2800: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.INSERT_LEVPOINT;
                            break;
                        }
                        case -2900: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.INSERT_CHARACTER_MOUNT;
                            break;
                        }
                        case -2901: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.USE_CHARACTER_MOUNT;
                            break;
                        }
                        case -2902: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_EXIST_CHARACTER_MOUNT;
                            break;
                        }
                        case -2903: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.INSERT_MOUNT;
                            break;
                        }
                        case -2904: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.INSERT_MOUNT_TRANSPORTATION_COUNT;
                            break;
                        }
                        case -2905: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.INIT_MOUNT_TRANSPORTATION_COUNT;
                            break;
                        }
                        case -2906: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.EXIST_MOUNT;
                            break;
                        }
                        case -2907: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_EXIST_MOUNT;
                            break;
                        }
                        case -2908: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.CHANGE_EFFECT_SOUL;
                            break;
                        }
                        case -2909: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.SET_CHARACTER_MOUNT;
                            break;
                        }
                        case -2910: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.STAR_MOUNT_TRANSPORTATION;
                            break;
                        }
                        case -2911: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.MOUNT_STAMINA_NONE;
                            break;
                        }
                        case -2912: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.MAX_MOUNT_UP;
                            break;
                        }
                        case -2913: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_MOUNT_MONEY;
                            break;
                        }
                        case -2914: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_UPDATE_FOOD_MOUNT;
                            break;
                        }
                        case -2915: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_FOOD;
                            break;
                        }
                        case -3000: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.INSERT_SOUL;
                            break;
                        }
                        case -3001: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.INSERT_LEGACY;
                            break;
                        }
                        case -3002: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.MAX_SOUL_RESON;
                            break;
                        }
                        case -3003: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.MAX_LEGACY_RESON;
                            break;
                        }
                        case -3004: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.MAX_SOUL_SIZE;
                            break;
                        }
                        case -3005: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.MAX_LEGACY_RANK;
                            break;
                        }
                        case -3006: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.MAX_LEGACY_SIZE;
                            break;
                        }
                        case -3007: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.CANT_DELETE_RESONANCE_SOUL;
                            break;
                        }
                        case -3008: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_SOUL;
                            break;
                        }
                        case -3009: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_LEGACY;
                            break;
                        }
                        case -3100: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_EQUIP_RANK;
                            break;
                        }
                        case -3101: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_EQUIP_COUNT;
                            break;
                        }
                        case -3102: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_INSERT_LEGACY;
                            break;
                        }
                        case -3200: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_MOVE_TO_ARTIFACT;
                            break;
                        }
                    }
                    break;
                // Same lazy-creation rule as field 1: the object is created and registered before
                // the nested wallet is read, so the wallet can be attached to it.
                case 2:
                    if (instance == null) {
                        instance = new global::dystopia.protocol.stage.RRetryGoldenStage();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 2 is a length-delimited nested message. StartSubItem confines the
                    // reader to its bytes so the wallet reader's own loop stops at the sub-message
                    // end and not at the end of the outer reply. Every StartSubItem must be paired
                    // with EndSubItem using the same token, or later fields are read from the
                    // wrong position.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // The existing wallet is passed in, so a second occurrence of field 2 merges
                    // into the wallet already read instead of replacing it, matching protobuf's
                    // rule for repeated embedded messages.
                    global::dystopia.protocol.constant.Wallet wallet = Read(instance.wallet, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    // Guards against overwriting the current wallet with null. An existing wallet
                    // is kept as it is if the nested read yields nothing.
                    if (wallet != null) {
                        instance.wallet = wallet;
                    }
                    break;
                // Same lazy-creation rule as the other fields.
                case 3:
                    if (instance == null) {
                        instance = new global::dystopia.protocol.stage.RRetryGoldenStage();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // retry_count is a plain int32 varint; a repeated field 3 overwrites the
                    // earlier value, last one wins. A missing field 3 leaves whatever the instance
                    // already held, which for a new object is 0.
                    instance.retry_count = source.ReadInt32();
                    break;
                // Same lazy-creation rule, so that extension data always has an object to be
                // attached to.
                default:
                    if (instance == null) {
                        instance = new global::dystopia.protocol.stage.RRetryGoldenStage();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Fields this reader does not know, for example ones added by a newer server,
                    // are neither dropped nor rejected. They are kept as extension data on the
                    // instance, so the message can be written back out with them intact. This is
                    // the opposite of the strict handling of unknown result codes above.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // Reached when the stream held no fields at all, or only an end marker. This still returns
        // a registered, default-valued object, so callers never have to null-check the result.
        if (instance == null) {
            instance = new global::dystopia.protocol.stage.RRetryGoldenStage();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
}

#endregion
