#pragma warning disable CS1591, CS0612, CS3021

namespace ProtoBuf.Meta {
    public sealed partial class ProtoBufDLL : TypeModel {
        /// <summary>
        /// Reads one RRetryNonStopStage message from the reader's current position and returns it.
        /// When obj is null, an instance is created lazily on the first field, or at the end if the
        /// message has no fields, so the method never returns null. When obj is passed in, fields
        /// are merged into that same instance and only the fields present on the wire are
        /// overwritten.
        /// </summary>
        private static global::dystopia.protocol.stage.RRetryNonStopStage Read(global::dystopia.protocol.stage.RRetryNonStopStage obj, ProtoBuf.ProtoReader reader) {
            // Holds the mapped enum value for field 1. It starts at the enum default and is
            // reassigned only by the explicit cases below; every other value goes to the exception
            // path.
            global::dystopia.protocol.packetresult.PACKETRESULT result = default(global::dystopia.protocol.packetresult.PACKETRESULT);
            int num;
            {
                // ReadFieldHeader returns the field number of the next field, or zero or less once
                // the message or sub-item ends, so the loop stops at the end of this message and
                // not at the end of the whole stream.
                while ((num = reader.ReadFieldHeader()) > 0) {
                    int num1;
                    switch (num) {
                    case 1:
                        {
                            // Each field case creates the object before touching it, since fields
                            // may arrive in any order and any one of them may be first. NoteObject
                            // registers the new instance with the reader so that object references
                            // in the stream can resolve to it; it has to run right after
                            // construction and before any nested read.
                            if (obj is object == false) {
                                obj = new global::dystopia.protocol.stage.RRetryNonStopStage();
                                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            // Field 1 is read as a plain Int32 and checked against a fixed
                            // whitelist. A value that is not listed here is rejected, even when it
                            // fits in the enum's underlying type.
                            num1 = reader.ReadInt32();
                            switch (num1) {
                            // These codes map straight across with a cast, so their enum members
                            // must have the same numeric values as the wire values. The others are
                            // mapped to named members one by one.
                            case 0: case -1: case -2: case -3:
                            case -10: case -11: case -12: case -13: case -14: case -15:
                            case -17: case -18: case -19: case -20: case -21: case -22: case -23: case -24: case -25:
                            case -26: case -27: case -28: case -29: case -30: case -31: case -32: case -33: case -34:
                            case -35: case -36: case -37: case -38:
                                result = (global::dystopia.protocol.packetresult.PACKETRESULT)num1; break;
                            // -16 sits outside the contiguous block above and is mapped on its own
                            // to a named member.
                            case -16: result = global::dystopia.protocol.packetresult.PACKETRESULT.HERO_F_SLOT_ALLREADY_DB; break;
                            case -100: result = global::dystopia.protocol.packetresult.PACKETRESULT.REVIVE_TABLE_EMPTY; break;
                            case -101: result = global::dystopia.protocol.packetresult.PACKETRESULT.REVIVE_FAIL_NOT_WORLD_BOSS_RAID; break;
                            case -200: result = global::dystopia.protocol.packetresult.PACKETRESULT.GUILD_LACK_EXP; break;
                            case -201: result = global::dystopia.protocol.packetresult.PACKETRESULT.GUILD_LIST_EMPTY; break;
                            case -300: result = global::dystopia.protocol.packetresult.PACKETRESULT.SKULL_INFO_INVALID_RANK_COUNT; break;
                            case -301: result = global::dystopia.protocol.packetresult.PACKETRESULT.SKULL_INFO_INVALID_HERO_COUNT; break;
                            case -302: result = global::dystopia.protocol.packetresult.PACKETRESULT.SKULL_INFO_EXCEED_HERO_COST; break;
                            case -303: result = global::dystopia.protocol.packetresult.PACKETRESULT.SKULL_INFO_INVALID_PLACEMENT_HERO_COST; break;
                            case -304: result = global::dystopia.protocol.packetresult.PACKETRESULT.SKULL_INFO_EXCEED_EQUIP_COST; break;
                            case -305: result = global::dystopia.protocol.packetresult.PACKETRESULT.SKULL_INFO_INVALID_PLACEMENT_EQUIP_COST; break;
                            case -400: result = global::dystopia.protocol.packetresult.PACKETRESULT.COST_LACK_GOLD; break;
                            case -401: result = global::dystopia.protocol.packetresult.PACKETRESULT.COST_EXIST_OVER_GOLD; break;
                            case -402: result = global::dystopia.protocol.packetresult.PACKETRESULT.COST_INVALID_PLUNDER_GOLD; break;
                            // This case matches positive 500, unlike its neighbours -501 to -507.
                            // A negative -500 on the wire is not listed, so it falls to the
                            // default and is rejected.
                            case 500: result = global::dystopia.protocol.packetresult.PACKETRESULT.HERO_COIN_LACK; break;
                            case -501: result = global::dystopia.protocol.packetresult.PACKETRESULT.HERO_INFO_TITLE_ING; break;
                            case -502: result = global::dystopia.protocol.packetresult.PACKETRESULT.HERO_INFO_TITLE_INSUFFICIENT; break;
                            case -503: result = global::dystopia.protocol.packetresult.PACKETRESULT.HERO_INFO_INVALID_TABLE; break;
                            case -504: result = global::dystopia.protocol.packetresult.PACKETRESULT.HERO_INFO_INVALID_INFO; break;
                            case -505: result = global::dystopia.protocol.packetresult.PACKETRESULT.HERO_INFO_LACK_CASH; break;
                            case -506: result = global::dystopia.protocol.packetresult.PACKETRESULT.HERO_INFO_FULL_PLACEMENT_SLOT; break;
                            case -507: result = global::dystopia.protocol.packetresult.PACKETRESULT.HERO_INFO_APPOINT_ALLREADY; break;
                            case -600: result = global::dystopia.protocol.packetresult.PACKETRESULT.CARD_LACK_CASH; break;
                            case -700: result = global::dystopia.protocol.packetresult.PACKETRESULT.PARTY_MASTERY_INSUFFICIENT; break;
                            case -800: result = global::dystopia.protocol.packetresult.PACKETRESULT.CASH_UNAVAILABLE_HERO; break;
                            case -801: result = global::dystopia.protocol.packetresult.PACKETRESULT.CASH_INVALID_CARD_EVENT; break;
                            case -802: result = global::dystopia.protocol.packetresult.PACKETRESULT.CASH_INFO_LACK_CASH; break;
                            case -803: result = global::dystopia.protocol.packetresult.PACKETRESULT.CASH_INVALID_PRODUCT; break;
                            case -804: result = global::dystopia.protocol.packetresult.PACKETRESULT.CASH_INVALID_PLATFORM; break;
                            case -900: result = global::dystopia.protocol.packetresult.PACKETRESULT.SHOP_INVALID_OPEN_COUNT; break;
                            case -901: result = global::dystopia.protocol.packetresult.PACKETRESULT.SHOP_INVALID_RENEW_TIME; break;
                            case -902: result = global::dystopia.protocol.packetresult.PACKETRESULT.SHOP_EXCEED_EXTRA_RENEW_COUNT; break;
                            case -903: result = global::dystopia.protocol.packetresult.PACKETRESULT.SHOP_INVALID_EXTEMTION; break;
                            case -1000: result = global::dystopia.protocol.packetresult.PACKETRESULT.BOSS_LIST_EMPTY; break;
                            case -1010: result = global::dystopia.protocol.packetresult.PACKETRESULT.BOSS_STAGE_LEVEL_DATA_EMPTY; break;
                            case -1011: result = global::dystopia.protocol.packetresult.PACKETRESULT.BOSS_TICKET_STONE_LACK; break;
                            case -1110: result = global::dystopia.protocol.packetresult.PACKETRESULT.JEWEL_REMOVE_INVALID_SLOT_NO; break;
                            case -1111: result = global::dystopia.protocol.packetresult.PACKETRESULT.JEWEL_REMOVE_EMPTY; break;
                            case -1112: result = global::dystopia.protocol.packetresult.PACKETRESULT.JEWEL_UPGRADE_INVALID_END_COUNT; break;
                            case -1113: result = global::dystopia.protocol.packetresult.PACKETRESULT.JEWEL_TABLE_EMPTY; break;
                            case -1120: result = global::dystopia.protocol.packetresult.PACKETRESULT.JEWEL_REROLL_INVALID_STAT; break;
                            case -1130: result = global::dystopia.protocol.packetresult.PACKETRESULT.JEWEL_MOD_INVALID_ID; break;
                            case -1140: result = global::dystopia.protocol.packetresult.PACKETRESULT.JEWEL_DESTRUCTION_INVALID_ID; break;
                            case -1141: result = global::dystopia.protocol.packetresult.PACKETRESULT.JEWEL_DESTRUCTION_EMPTY; break;
                            case -1150: result = global::dystopia.protocol.packetresult.PACKETRESULT.CRAFT_NOTHING_INSERT_ID; break;
                            case -1160: result = global::dystopia.protocol.packetresult.PACKETRESULT.CRAFT_INVALID_RUNE_PIECE_ID; break;
                            case -1161: result = global::dystopia.protocol.packetresult.PACKETRESULT.CRAFT_INVALID_RUNE_MATERIEL; break;
                            case -1162: result = global::dystopia.protocol.packetresult.PACKETRESULT.CRAFT_INVALID_RUNE_SLOT; break;
                            case -1170: result = global::dystopia.protocol.packetresult.PACKETRESULT.REFINE_INVALID_TABLE; break;
                            case -1171: result = global::dystopia.protocol.packetresult.PACKETRESULT.REFINE_INVALID_TARGET_PIECE; break;
                            case -1172: result = global::dystopia.protocol.packetresult.PACKETRESULT.REFINE_INVALID_PROBABILITY; break;
                            case -1173: result = global::dystopia.protocol.packetresult.PACKETRESULT.REFINE_INVALID_OPTION; break;
                            case -1174: result = global::dystopia.protocol.packetresult.PACKETRESULT.REFINE_NOT_TARGET; break;
                            case -1175: result = global::dystopia.protocol.packetresult.PACKETRESULT.REFINE_INVALID_TYPE; break;
                            case -1176: result = global::dystopia.protocol.packetresult.PACKETRESULT.REFINE_UNAVAILABLE_TYPE; break;
                            case -1180: result = global::dystopia.protocol.packetresult.PACKETRESULT.BOOK_FULL_PART; break;
                            case -1181: result = global::dystopia.protocol.packetresult.PACKETRESULT.BOOK_ALLREADY_PART; break;
                            case -1190: result = global::dystopia.protocol.packetresult.PACKETRESULT.RUNE_NOT_INSERT_ID; break;
                            case -1191: result = global::dystopia.protocol.packetresult.PACKETRESULT.RUNE_INVALID_PLANT_CELL; break;
                            case -1200: result = global::dystopia.protocol.packetresult.PACKETRESULT.SOUL_NOT_INSERT_ID; break;
                            case -1201: result = global::dystopia.protocol.packetresult.PACKETRESULT.SOUL_LACK_SOUL_COUNT; break;
                            case -1300: result = global::dystopia.protocol.packetresult.PACKETRESULT.ENHANCE_ITEM_INVALID_STAT; break;
                            case -1301: result = global::dystopia.protocol.packetresult.PACKETRESULT.ENHANCE_ITEM_INSERT_OVER_SIZE; break;
                            case -1302: result = global::dystopia.protocol.packetresult.PACKETRESULT.ENHANCE_ITEM_INVALID_ENHANCED_COUNT; break;
                            case -1303: result = global::dystopia.protocol.packetresult.PACKETRESULT.ENHANCE_INVALID_ITEM; break;
                            case -1400: result = global::dystopia.protocol.packetresult.PACKETRESULT.SELL_FAIL; break;
                            case -1401: result = global::dystopia.protocol.packetresult.PACKETRESULT.SELL_LACK_ITEM; break;
                            case -1402: result = global::dystopia.protocol.packetresult.PACKETRESULT.SELL_INVALID_ITEM; break;
                            case -1500: result = global::dystopia.protocol.packetresult.PACKETRESULT.TICKET_LACK; break;
                            case -1600: result = global::dystopia.protocol.packetresult.PACKETRESULT.BATTLE_CODE_MISS_MATCH; break;
                            case -1700: result = global::dystopia.protocol.packetresult.PACKETRESULT.COUPON_INVALID_TOKEN; break;
                            case -1701: result = global::dystopia.protocol.packetresult.PACKETRESULT.COUPON_DEACTIVE; break;
                            case -1702: result = global::dystopia.protocol.packetresult.PACKETRESULT.COUPON_INVALID_COUPON; break;
                            case -1800: result = global::dystopia.protocol.packetresult.PACKETRESULT.LOTTO_INVALID_USE_TURN; break;
                            case -1900: result = global::dystopia.protocol.packetresult.PACKETRESULT.ARENA_INVALID_MY_INFO; break;
                            case -1901: result = global::dystopia.protocol.packetresult.PACKETRESULT.ARENA_INVALID_USER_INFO; break;
                            case -1902: result = global::dystopia.protocol.packetresult.PACKETRESULT.ARENA_INVALID_BATTLE_DATA; break;
                            case -2000: result = global::dystopia.protocol.packetresult.PACKETRESULT.TACTICS_INVALID_SET; break;
                            case -2001: result = global::dystopia.protocol.packetresult.PACKETRESULT.TACTICS_INVALID_UNIT; break;
                            case -2100: result = global::dystopia.protocol.packetresult.PACKETRESULT.WORLD_BOSS_INVALID_PLAYER; break;
                            case -2200: result = global::dystopia.protocol.packetresult.PACKETRESULT.ABNOMALITY_INVALID_PLAYER; break;
                            case -2300: result = global::dystopia.protocol.packetresult.PACKETRESULT.GUILD_WARS_INVALID_USER_INFO; break;
                            case -2400: result = global::dystopia.protocol.packetresult.PACKETRESULT.DEFENCE_DUNGEON_KILL_COUNT_INVALID_T31; break;
                            case -2500: result = global::dystopia.protocol.packetresult.PACKETRESULT.CASINO_REWARD_COUNT_OVERFLOW; break;
                            case -2501: result = global::dystopia.protocol.packetresult.PACKETRESULT.CASINO_RESULT_INVALID_COUNT; break;
                            case -2502: result = global::dystopia.protocol.packetresult.PACKETRESULT.CASINO_RESULT_DUPLICATE_REWARD_ITEM; break;
                            case -2503: result = global::dystopia.protocol.packetresult.PACKETRESULT.CASINO_INVALID_CASINO_DATA; break;
                            case -2504: result = global::dystopia.protocol.packetresult.PACKETRESULT.CASINO_INVALID_EVENT_DATA; break;
                            case -2505: result = global::dystopia.protocol.packetresult.PACKETRESULT.CASINO_INVALID_MENU_DATA; break;
                            case -2506: result = global::dystopia.protocol.packetresult.PACKETRESULT.CASINO_INVALID_NEXT_ID; break;
                            case -2600: result = global::dystopia.protocol.packetresult.PACKETRESULT.REDEEMABLE_CODE_INVALID_VALUE; break;
                            case -2700: result = global::dystopia.protocol.packetresult.PACKETRESULT.GAME_PLAY_INSUFFICIENT_CASH; break;
                            case -2701: result = global::dystopia.protocol.packetresult.PACKETRESULT.GAME_PLAY_INSUFFICIENT_GOLD; break;
                            // These three codes come after -2701 in the list but are numerically
                            // between -2000 and -2100. Case order in a switch has no effect, so
                            // matching is the same either way.
                            case -2072: result = global::dystopia.protocol.packetresult.PACKETRESULT.HERO_GRAVE_INVALID_DELIVER_GRAVE_CARD; break;
                            case -2073: result = global::dystopia.protocol.packetresult.PACKETRESULT.HERO_GRAVE_INVALID_DELIVER_HERO; break;
                            case -2074: result = global::dystopia.protocol.packetresult.PACKETRESULT.HERO_BURN_INVALID_GRAVE_CARD; break;
                            case -2800: result = global::dystopia.protocol.packetresult.PACKETRESULT.ABNORMAL_DEFUALT_FAIL; break;
                            case -2900: result = global::dystopia.protocol.packetresult.PACKETRESULT.ABNORMAL_BATTLE_SIMULATING_QUEUE_EMPTY; break;
                            case -2901: result = global::dystopia.protocol.packetresult.PACKETRESULT.ABNORMAL_BATTLE_SIMULATING_ID_NOT_EXIST; break;
                            case -2902: result = global::dystopia.protocol.packetresult.PACKETRESULT.ABNORMAL_BATTLE_SIMULATING_INDEX_OUT_OF_RANGE; break;
                            case -2903: result = global::dystopia.protocol.packetresult.PACKETRESULT.ABNORMAL_BATTLE_SIMULATING_ATTACKER_SQUAD_EMPTY; break;
                            case -2904: result = global::dystopia.protocol.packetresult.PACKETRESULT.ABNORMAL_BATTLE_SIMULATING_TARGET_SQUAD_EMPTY; break;
                            case -2905: result = global::dystopia.protocol.packetresult.PACKETRESULT.ABNORMAL_BATTLE_SIMULATING_ATTACKER_HERO_NOT_EXIST; break;
                            case -2906: result = global::dystopia.protocol.packetresult.PACKETRESULT.ABNORMAL_BATTLE_SIMULATING_TARGET_HERO_NOT_EXIST; break;
                            case -2907: result = global::dystopia.protocol.packetresult.PACKETRESULT.ABNORMAL_STAT_INFO_INVALID_INDEX; break;
                            case -2908: result = global::dystopia.protocol.packetresult.PACKETRESULT.ABNORMAL_STAT_INFO_INVALID_OPTION_TYPE; break;
                            case -2909: result = global::dystopia.protocol.packetresult.PACKETRESULT.ABNORMAL_TARGET_SELECTOR_UNIT_NOT_FOUND_BY_TARGET_POSITION; break;
                            case -2910: result = global::dystopia.protocol.packetresult.PACKETRESULT.ABNORMAL_BATTLE_SIMULATING_INVALID_COMMAND_ID; break;
                            case -2911: result = global::dystopia.protocol.packetresult.PACKETRESULT.ABNORMAL_BATTLE_SIMULATING_NOT_SUPPORT_EFFECT; break;
                            case -2912: result = global::dystopia.protocol.packetresult.PACKETRESULT.ABNORMAL_BATTLE_SIMULATING_INVALID_CALC_TYPE; break;
                            case -2913: result = global::dystopia.protocol.packetresult.PACKETRESULT.ABNORMAL_BATTLE_SIMULATING_INVALID_ATTACK_TYPE; break;
                            case -2914: result = global::dystopia.protocol.packetresult.PACKETRESULT.ABNORMAL_BATTLE_SIMULATING_RANGE_EMPTY; break;
                            case -2915: result = global::dystopia.protocol.packetresult.PACKETRESULT.ABNORMAL_BATTLE_SIMULATING_INVALID_CHECK_DEAD_POINT; break;
                            case -3000: result = global::dystopia.protocol.packetresult.PACKETRESULT.WORLD_BOSS_RAID_TABLE_NOT_FIND; break;
                            case -3001: result = global::dystopia.protocol.packetresult.PACKETRESULT.RAID_BOX_TABLE_NOT_FIND; break;
                            case -3002: result = global::dystopia.protocol.packetresult.PACKETRESULT.WORLD_BOSS_RAID_CLOSE; break;
                            case -3003: result = global::dystopia.protocol.packetresult.PACKETRESULT.RAID_BOX_FULL; break;
                            case -3004: result = global::dystopia.protocol.packetresult.PACKETRESULT.RAID_REWARD_BOX_LACK_CASH; break;
                            case -3005: result = global::dystopia.protocol.packetresult.PACKETRESULT.RAID_BOX_NON_EXIST; break;
                            case -3006: result = global::dystopia.protocol.packetresult.PACKETRESULT.RAID_TICKET_LACK; break;
                            case -3007: result = global::dystopia.protocol.packetresult.PACKETRESULT.RAID_TICKET_EXTRA_TABLE_NOT_FIND; break;
                            case -3008: result = global::dystopia.protocol.packetresult.PACKETRESULT.RAID_QUEST_TABLE_NOT_FIND; break;
                            case -3009: result = global::dystopia.protocol.packetresult.PACKETRESULT.RAID_QUEST_ALLREADY_REWARDED; break;
                            case -3100: result = global::dystopia.protocol.packetresult.PACKETRESULT.QUEST_SINGLE_TYPE_NOT_EXIST; break;
                            case -3101: result = global::dystopia.protocol.packetresult.PACKETRESULT.QUEST_DAILY_INVALID_CONDITION_ID; break;
                            case -3102: result = global::dystopia.protocol.packetresult.PACKETRESULT.QUEST_INVALID_MISSION_REWARD_ID; break;
                            case -3200: result = global::dystopia.protocol.packetresult.PACKETRESULT.NONSTOP_WAVE_INVALID_RETRY; break;
                            // ThrowEnumException is reached for any unlisted value. The loop
                            // therefore never finishes with an unmapped result, and obj.result is
                            // left as it was before this field.
                            default: reader.ThrowEnumException(typeof(global::dystopia.protocol.packetresult.PACKETRESULT), num1); break;
                            }
                            // Assigned once per occurrence. If field 1 appears more than once, the
                            // last value read wins.
                            obj.result = result;
                            continue;
                        }
                    case 2:
                        {
                            if (obj is object == false) {
                                obj = new global::dystopia.protocol.stage.RRetryNonStopStage();
                                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            // The current wallet is passed to the nested Read, so a wallet that
                            // arrives more than once merges into the existing instance and does
                            // not replace it. When it is null, the nested Read creates a new one.
                            global::dystopia.protocol.constant.Wallet subVal1 = obj.wallet;
                            // StartSubItem limits the reader to the length-prefixed wallet bytes.
                            // EndSubItem has to follow the nested Read with the token returned
                            // here, or the outer loop would go on reading from the wrong position.
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            global::dystopia.protocol.constant.Wallet newVal1 = Read(subVal1, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            // The wallet is assigned only when the nested Read returned an
                            // instance, so an existing wallet is never cleared by this field.
                            if ((object)newVal1 != null) obj.wallet = newVal1;
                            continue;
                        }
                    case 3:
                        {
                            if (obj is object == false) {
                                obj = new global::dystopia.protocol.stage.RRetryNonStopStage();
                                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            // num1 is reused as scratch space. retry_count takes the Int32 as
                            // read, with no range check, so zero or negative values are kept as
                            // they are.
                            num1 = reader.ReadInt32();
                            obj.retry_count = num1;
                            continue;
                        }
                    // A field number not handled above is not thrown away. It is stored on the
                    // object as extension data so that it can be written back out on
                    // re-serialization.
                    default:
                        {
                            if (obj is object == false) {
                                obj = new global::dystopia.protocol.stage.RRetryNonStopStage();
                                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            {
                                // AppendExtensionData consumes the unknown field's payload itself.
                                // Without it the reader would stay on this field's data and the
                                // next ReadFieldHeader would misread.
                                reader.AppendExtensionData(obj);
                            }
                            continue;
                        }
                    }
                }
            }
            // This covers an empty message, where no field header was read and obj was never
            // created. Callers still get a new, registered instance with default values instead of
            // null.
            if (obj is object == false) {
                obj = new global::dystopia.protocol.stage.RRetryNonStopStage();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
    }
}

#pragma warning restore CS1591, CS0612, CS3021
