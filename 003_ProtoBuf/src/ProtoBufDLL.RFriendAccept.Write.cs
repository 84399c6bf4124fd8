/*
 * Serializes a dystopia.protocol.friend.RFriendAccept message into protobuf wire format through
 * protobuf-net's ProtoWriter, as part of a TypeModel subclass. The Write method first rejects any
 * runtime subclass, then writes field 1 as a varint whose value comes from an explicit chain of
 * comparisons that turns each PACKETRESULT member into a fixed integer. An enum value with no
 * branch throws through ProtoWriter.ThrowEnumException, so nothing after the chain runs for it. On
 * success, any extension data the message carries is appended after field 1. The numbers in the
 * chain are exactly what goes on the wire, independent of the enum's own underlying integers.
 */
using ProtoBuf;
using ProtoBuf.Meta;

    public sealed partial class ProtoBufDLL : TypeModel
    {
        /// <summary>
        /// Writes one RFriendAccept into writer b; the caller owns b and the surrounding message
        /// framing, and this method only emits field 1 plus extension data. A null a throws
        /// NullReferenceException at the first GetType call, before anything is written to b. The
        /// result field is always written, even for RESULT_OK, because the header is emitted
        /// unconditionally rather than skipped for a default value.
        /// </summary>
        private static void Write(dystopia.protocol.friend.RFriendAccept a, ProtoWriter b)
        {
            // Compares exact runtime types, not assignability, so a derived instance fails here
            // even though it is an RFriendAccept; this writer only knows the base type's single
            // field and would silently drop anything a subclass adds.
            if (a.GetType() != typeof(dystopia.protocol.friend.RFriendAccept))
            {
                // ThrowUnexpectedSubtype raises an exception, so for a subclass control never
                // reaches the field header and b is left untouched by this method.
                TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.friend.RFriendAccept), a.GetType());
            }
            // The enum is read once from a.result; protoBFieldValue is kept untouched so the
            // fallback at the end can report the exact value that failed to map.
            dystopia.protocol.packetresult.PACKETRESULT protoBFieldValue = a.result;
            // num and num1 below are plain copies of the same enum value; every comparison in the
            // chain uses num1, and none of the three copies is modified.
            dystopia.protocol.packetresult.PACKETRESULT num = protoBFieldValue;
            // Field number 1 with WireType.Variant becomes the single tag byte 0x08, computed as
            // (1 << 3) | 0. The header goes out before the value is chosen, so if the value turns
            // out to be unmapped, the exception at the end leaves a tag with no payload in b;
            // callers should discard the writer's output after such a failure.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            // A third copy of the same value; it only feeds the == tests below and is never passed
            // to the writer.
            dystopia.protocol.packetresult.PACKETRESULT num1 = num;
            // Each branch tests one enum member with == and writes a hard-coded literal, so the
            // wire number comes from this table, not from casting the enum. Because == compares
            // underlying values, two enum names that shared a value would both be caught by
            // whichever branch comes first. A new enum member with no branch here falls through to
            // the exception at the end rather than being written.
            if (num1 == dystopia.protocol.packetresult.PACKETRESULT.RESULT_OK)
            {
                // RESULT_OK is written as 0, so the whole field costs two bytes: the 0x08 tag
                // followed by 0x00.
                ProtoWriter.WriteInt32((int)0, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ERROR)
            {
                // WriteInt32 uses standard protobuf int32 varint encoding, where a negative value
                // is sign-extended to 64 bits. For example, -1 becomes nine 0xFF bytes and a final
                // 0x01, which makes ten payload bytes and eleven bytes in total with the tag.
                // Every negative branch below costs the same ten payload bytes, whatever its
                // magnitude.
                ProtoWriter.WriteInt32((int)-1, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.VERSION_IS_LOWER)
            {
                // The codes run -1, -2, -3 and then jump to -10; readers that decode this field
                // see only these literals, so the gaps carry no values.
                ProtoWriter.WriteInt32((int)-2, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.GAMEDATA_VERSION_IS_NOT_MATCHED)
            {
                ProtoWriter.WriteInt32((int)-3, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PACKET_ERROR)
            {
                // From here the codes run in steps of one from -10 up to -38 without a hole;
                // changing any literal in this run changes the bytes sent for that result only.
                ProtoWriter.WriteInt32((int)-10, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.INVALIDE_PLATFORM_ERROR)
            {
                ProtoWriter.WriteInt32((int)-11, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.DB_SELECTION_FAILED)
            {
                ProtoWriter.WriteInt32((int)-12, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_ENOUGH)
            {
                ProtoWriter.WriteInt32((int)-13, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.COST_LIMIT_OVER)
            {
                ProtoWriter.WriteInt32((int)-14, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_MATCHED)
            {
                ProtoWriter.WriteInt32((int)-15, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.COST_TYPE_NOT_MATCHED)
            {
                ProtoWriter.WriteInt32((int)-16, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.NOT_END_TIME)
            {
                ProtoWriter.WriteInt32((int)-17, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_STATUS_IS_NOT_NORMAL)
            {
                ProtoWriter.WriteInt32((int)-18, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.STATUS_NOT_ENTER)
            {
                ProtoWriter.WriteInt32((int)-19, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.ABNORMAL_VALUES)
            {
                ProtoWriter.WriteInt32((int)-20, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.REQUESTDATA_NOT_MATCHED)
            {
                ProtoWriter.WriteInt32((int)-21, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.DATA_SELECTION_FAILED)
            {
                ProtoWriter.WriteInt32((int)-22, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_REWARD_TYPE)
            {
                ProtoWriter.WriteInt32((int)-23, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_NOT_MATCHED)
            {
                ProtoWriter.WriteInt32((int)-24, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.ITEM_NOT_MATCHED)
            {
                ProtoWriter.WriteInt32((int)-25, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.EXPIRE_TIME_OUT)
            {
                ProtoWriter.WriteInt32((int)-26, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.EXCEEDING_USE_COUNT)
            {
                ProtoWriter.WriteInt32((int)-27, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_LOCKED)
            {
                ProtoWriter.WriteInt32((int)-28, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.ITEM_STATUS_IS_EQUIP)
            {
                ProtoWriter.WriteInt32((int)-29, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.USE_COUNT_REMAINS)
            {
                ProtoWriter.WriteInt32((int)-30, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_LEVEL_IS_NOT_UNLOCKED)
            {
                ProtoWriter.WriteInt32((int)-31, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_NOT_MATCHED)
            {
                ProtoWriter.WriteInt32((int)-32, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MATERIALTYPE)
            {
                ProtoWriter.WriteInt32((int)-33, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_NOT_ENOUGH)
            {
                ProtoWriter.WriteInt32((int)-34, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_COUNT_DIFFERENT)
            {
                ProtoWriter.WriteInt32((int)-35, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.INVENTORY_IS_FULL)
            {
                ProtoWriter.WriteInt32((int)-36, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_USER)
            {
                ProtoWriter.WriteInt32((int)-37, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.ITEM_DOES_NOT_EXIST)
            {
                ProtoWriter.WriteInt32((int)-38, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_INFO_IS_NONE)
            {
                // Account-related results sit at -100 and -101, separate from the general -10 to
                // -38 run above.
                ProtoWriter.WriteInt32((int)-100, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PASSWORD_NOT_MATCHED)
            {
                ProtoWriter.WriteInt32((int)-101, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.ALEADY_GENERATED_ACCOUNT_ID)
            {
                // -200 and -201 form their own small block; each hundreds block in this chain
                // groups members whose names share a theme.
                ProtoWriter.WriteInt32((int)-200, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_NICKNAME)
            {
                ProtoWriter.WriteInt32((int)-201, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_GOLD_OVER)
            {
                // Results from -300 to -305 step by one; the branch order follows the numeric
                // order here, but the chain does not depend on that ordering, since every test is
                // an exact match.
                ProtoWriter.WriteInt32((int)-300, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.STAGE_STATUS_IS_NOT_NORMAL)
            {
                ProtoWriter.WriteInt32((int)-301, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_EXP_OVER)
            {
                ProtoWriter.WriteInt32((int)-302, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ENEMY_DROP_ITEM)
            {
                ProtoWriter.WriteInt32((int)-303, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.BEFORE_STAGE_NOT_CLEARED)
            {
                ProtoWriter.WriteInt32((int)-304, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.ENEMY_DROP_ITEM_LIMIT_OVER)
            {
                ProtoWriter.WriteInt32((int)-305, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ENTER_TRAINING)
            {
                // The -400 block holds three consecutive codes, -400 through -402.
                ProtoWriter.WriteInt32((int)-400, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.TRAINING_STATUS_IS_NOT_TRAINING)
            {
                ProtoWriter.WriteInt32((int)-401, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_TRAINING_CHARACTER_LEVEL)
            {
                ProtoWriter.WriteInt32((int)-402, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.SKILLPOINT_NOT_ENOUGH)
            {
                ProtoWriter.WriteInt32((int)500, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.ALREADY_LEARNED_SKILL)
            {
                // This branch writes -501, and the following skill-related branches continue down
                // to -507 in steps of one.
                ProtoWriter.WriteInt32((int)-501, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.ACTIVE_LEVEL_IS_OVER)
            {
                ProtoWriter.WriteInt32((int)-502, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_LEADING_SKILL)
            {
                ProtoWriter.WriteInt32((int)-503, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.NOT_LEARN_LEADINGSKILL)
            {
                ProtoWriter.WriteInt32((int)-504, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.SKILL_POINT_NOT_MATCHED)
            {
                ProtoWriter.WriteInt32((int)-505, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.SKILL_CATEGORY_NOT_MATCHED)
            {
                ProtoWriter.WriteInt32((int)-506, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.SKILL_CHARACTERID_NOT_MATCHED)
            {
                ProtoWriter.WriteInt32((int)-507, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.QUEST_STATUS_IS_NOT_STANBY)
            {
                // Single-member blocks such as -600 and -700 each map one enum name to one
                // literal.
                ProtoWriter.WriteInt32((int)-600, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.ITEM_SELL_COUNT_NOT_ENOUGH)
            {
                ProtoWriter.WriteInt32((int)-700, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REINFORCE_ITEM)
            {
                // -800 to -804 cover names about reinforcing items and column types.
                ProtoWriter.WriteInt32((int)-800, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_MATERIAL_ITEM)
            {
                ProtoWriter.WriteInt32((int)-801, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_ISLOCK)
            {
                ProtoWriter.WriteInt32((int)-802, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_MAXIMUN_REINFORCENUM)
            {
                ProtoWriter.WriteInt32((int)-803, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMCOLUMNTYPE)
            {
                ProtoWriter.WriteInt32((int)-804, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.ENTERED_PRESET_IS_NOT_MATCHED)
            {
                // The -900 block runs from -900 to -903; each literal is distinct from every other
                // literal in the chain.
                ProtoWriter.WriteInt32((int)-900, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_UNDER_THAN_KILLINFO)
            {
                ProtoWriter.WriteInt32((int)-901, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_OVER_THAN_KILLINFO)
            {
                ProtoWriter.WriteInt32((int)-902, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_TAKESEXPSUM_AND_TAKEEXP)
            {
                ProtoWriter.WriteInt32((int)-903, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.LASTE_CLEARDED_STAGE_IS_NOT_UNLOCKED)
            {
                // Codes in the thousands begin here with -1000; -1010 and -1011 follow, leaving
                // -1001 to -1009 unused.
                ProtoWriter.WriteInt32((int)-1000, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.CLEAR_REWARD_INFO_IS_NONE)
            {
                ProtoWriter.WriteInt32((int)-1010, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.ALREADY_TAKED_CLEAR_REWARD)
            {
                ProtoWriter.WriteInt32((int)-1011, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_NOT_EMPTY)
            {
                // The slot-related results use -1110 to -1113, then -1120, -1130, -1140 and -1141,
                // so the sub-blocks are spaced by ten.
                ProtoWriter.WriteInt32((int)-1110, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_IS_EMPTY)
            {
                ProtoWriter.WriteInt32((int)-1111, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_OVER)
            {
                ProtoWriter.WriteInt32((int)-1112, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.IS_FIRST_CHARCTER_SLOT)
            {
                ProtoWriter.WriteInt32((int)-1113, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_MAX)
            {
                ProtoWriter.WriteInt32((int)-1120, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_EMPTY)
            {
                ProtoWriter.WriteInt32((int)-1130, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.SELECTED_CHARACTER_CAN_NOT_DELETE)
            {
                ProtoWriter.WriteInt32((int)-1140, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_MUST_HAVE_ONE_MORE)
            {
                ProtoWriter.WriteInt32((int)-1141, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REEVALUATE_ITEM)
            {
                // -1150 and the -1160 to -1162 evolution results continue the ten-spaced pattern.
                ProtoWriter.WriteInt32((int)-1150, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ITEM_GRADE_IS_S)
            {
                ProtoWriter.WriteInt32((int)-1160, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_IS_NOT_FIVE)
            {
                ProtoWriter.WriteInt32((int)-1161, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ID_DOSE_NOT_EXISTS)
            {
                ProtoWriter.WriteInt32((int)-1162, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_AVAILABLE_LEVEL)
            {
                // Synapse slot results take -1170 to -1176, the longest consecutive run in the
                // -1100s.
                ProtoWriter.WriteInt32((int)-1170, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_EQUIPPED)
            {
                ProtoWriter.WriteInt32((int)-1171, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_CLEAR)
            {
                ProtoWriter.WriteInt32((int)-1172, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ANOTHER_SYNAPSE_EQUIPPED)
            {
                ProtoWriter.WriteInt32((int)-1173, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.NOT_OPEN_SYNAPSE_SLOT)
            {
                ProtoWriter.WriteInt32((int)-1174, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.NOT_MATCHED_CATEGORY)
            {
                ProtoWriter.WriteInt32((int)-1175, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.NOT_SLOT_OPEN_LEVEL)
            {
                ProtoWriter.WriteInt32((int)-1176, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_COUNT_NOT_ENOUGH)
            {
                // -1180, -1181, -1190 and -1191 follow, again as pairs inside ten-spaced
                // sub-blocks.
                ProtoWriter.WriteInt32((int)-1180, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_ALREADY_MAX_LEVEL)
            {
                ProtoWriter.WriteInt32((int)-1181, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_EVOLUTION_LEVEL_IS_MAX)
            {
                ProtoWriter.WriteInt32((int)-1190, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_SYNAPSE_MATERIAL)
            {
                ProtoWriter.WriteInt32((int)-1191, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.SYNAOSESLOT_PERIOD_LEFT)
            {
                // -1200 and -1201 close out the -1200 block.
                ProtoWriter.WriteInt32((int)-1200, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.NOT_SALE_SLOT_ID)
            {
                ProtoWriter.WriteInt32((int)-1201, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND)
            {
                // Names containing FRIEND live from -1300 to -1600; the -1300 block holds four
                // codes, -1300 to -1303.
                ProtoWriter.WriteInt32((int)-1300, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.FRIEND_REQUESTLIST_MAX)
            {
                ProtoWriter.WriteInt32((int)-1301, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND_REQUEST)
            {
                ProtoWriter.WriteInt32((int)-1302, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.RECIVE_FRIEND_RECEIVELIST_MAX)
            {
                ProtoWriter.WriteInt32((int)-1303, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_RECIVELIST)
            {
                // The -1400 block has three codes, -1400 to -1402, all checked after the -1300
                // block.
                ProtoWriter.WriteInt32((int)-1400, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.FRIEND_LIST_MAX)
            {
                ProtoWriter.WriteInt32((int)-1401, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.ACCEPT_FRIEND_FRIENDLIST_MAX)
            {
                ProtoWriter.WriteInt32((int)-1402, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.NOT_FRIENDS)
            {
                // -1500 and -1600 each hold a single friend-related member.
                ProtoWriter.WriteInt32((int)-1500, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_REQUSETLIST)
            {
                ProtoWriter.WriteInt32((int)-1600, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.DUPLICATE_ROOM_GUID)
            {
                // Room GUID and player-enter results use -1700 to -1702.
                ProtoWriter.WriteInt32((int)-1700, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.ROOM_GUID_NOT_FOUNDED)
            {
                ProtoWriter.WriteInt32((int)-1701, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PLAYER_ENTER_INFO_NOT_FOUNDED)
            {
                ProtoWriter.WriteInt32((int)-1702, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.ALREADY_MAX_EXTENDED_INVEN)
            {
                // -1800 is a single code; the research-related results start at -1900 on the next
                // branch.
                ProtoWriter.WriteInt32((int)-1800, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_RESEARCH_TIME)
            {
                // Research results span -1900 to -1902, -2000, -2001, -2100 and -2200, spread
                // across several hundreds blocks.
                ProtoWriter.WriteInt32((int)-1900, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTER_BEFORE_RESEARCH)
            {
                ProtoWriter.WriteInt32((int)-1901, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.ALREADY_REGISTERED_RESEARCH)
            {
                ProtoWriter.WriteInt32((int)-1902, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.ALREADY_APPLIED_RESEARCH)
            {
                ProtoWriter.WriteInt32((int)-2000, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_RESEARCH)
            {
                ProtoWriter.WriteInt32((int)-2001, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.SKIP_BEFORE_RESEARCH)
            {
                ProtoWriter.WriteInt32((int)-2100, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_MOSTLATE_RESEARCH)
            {
                ProtoWriter.WriteInt32((int)-2200, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.NOT_EQUIP_ITEM)
            {
                // -2300 and -2400 are single-member blocks between the research and transfer
                // ranges.
                ProtoWriter.WriteInt32((int)-2300, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.ATTENDANCE_NOT_TIME)
            {
                ProtoWriter.WriteInt32((int)-2400, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.ONE_AREA_IS_NOT_ABLE_TO_TRANSFER)
            {
                // Item-transfer results run from -2500 to -2506 in steps of one.
                ProtoWriter.WriteInt32((int)-2500, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.IS_NO_DIFFERENCE_OF_ONEAREA)
            {
                ProtoWriter.WriteInt32((int)-2501, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMTYPE)
            {
                ProtoWriter.WriteInt32((int)-2502, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TRANSFER_MATERIAL)
            {
                ProtoWriter.WriteInt32((int)-2503, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TOP_GRADE)
            {
                ProtoWriter.WriteInt32((int)-2504, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_IS_D_GRADE)
            {
                ProtoWriter.WriteInt32((int)-2505, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MACHED)
            {
                ProtoWriter.WriteInt32((int)-2506, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.RESEND_GIFT)
            {
                // -2600 is a single code; response-status results follow at -2700 and -2701.
                ProtoWriter.WriteInt32((int)-2600, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_STATUS_ERROR)
            {
                ProtoWriter.WriteInt32((int)-2700, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_IS_NONE)
            {
                ProtoWriter.WriteInt32((int)-2701, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_EXCEPTION)
            {
                ProtoWriter.WriteInt32((int)-2072, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_ERROR)
            {
                ProtoWriter.WriteInt32((int)-2073, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.REQUEST_DATA_IS_NONE)
            {
                ProtoWriter.WriteInt32((int)-2074, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_SAFETY_STAGE)
            {
                // -2800 is written for IS_NOT_SAFETY_STAGE; the long -2900 block follows.
                ProtoWriter.WriteInt32((int)-2800, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_INVENTORY_IS_MAX)
            {
                // The -2900 block is the longest run in the chain, stepping by one from -2900 to
                // -2915 across the maximum-value, purchase and order results.
                ProtoWriter.WriteInt32((int)-2900, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.CASH_IS_MAX)
            {
                ProtoWriter.WriteInt32((int)-2901, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.GOLD_IS_MAX)
            {
                ProtoWriter.WriteInt32((int)-2902, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.SOCIALPOINT_IS_MAX)
            {
                ProtoWriter.WriteInt32((int)-2903, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.TICKE_IS_MAX)
            {
                ProtoWriter.WriteInt32((int)-2904, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.MEDAL_IS_MAX)
            {
                ProtoWriter.WriteInt32((int)-2905, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.COUPON_IS_MAX)
            {
                ProtoWriter.WriteInt32((int)-2906, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.WALLET_IS_MAX)
            {
                ProtoWriter.WriteInt32((int)-2907, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.TICKET_IS_MAXIMUM_VALUE)
            {
                ProtoWriter.WriteInt32((int)-2908, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.ALREADY_BUY)
            {
                ProtoWriter.WriteInt32((int)-2909, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.IS_REWARD_PERIOD_REMAINS)
            {
                ProtoWriter.WriteInt32((int)-2910, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_BUY_LEVEL)
            {
                ProtoWriter.WriteInt32((int)-2911, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_FREE_BUY_COUNT)
            {
                ProtoWriter.WriteInt32((int)-2912, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_ORDERID)
            {
                ProtoWriter.WriteInt32((int)-2913, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_RECEIPT)
            {
                ProtoWriter.WriteInt32((int)-2914, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETED_STATUS)
            {
                ProtoWriter.WriteInt32((int)-2915, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.REQUEST_PARAMETER_IS_NOT_NORMAL)
            {
                // Duel and matching results occupy -3000 to -3009 in steps of one.
                ProtoWriter.WriteInt32((int)-3000, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.CAN_NOT_REVENGE)
            {
                ProtoWriter.WriteInt32((int)-3001, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.DUEL_ENTER_INFO_IS_NONE)
            {
                ProtoWriter.WriteInt32((int)-3002, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.DUEL_RESULT_IS_NOT_MATCH_ON_SERVER)
            {
                ProtoWriter.WriteInt32((int)-3003, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_MATCHED)
            {
                ProtoWriter.WriteInt32((int)-3004, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_PREPARE)
            {
                ProtoWriter.WriteInt32((int)-3005, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.AI_MATCHING_FAIL)
            {
                ProtoWriter.WriteInt32((int)-3006, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.REJECTED_DUEL_REVENGE)
            {
                ProtoWriter.WriteInt32((int)-3007, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.MATCH_USERINFO_IS_NONE)
            {
                ProtoWriter.WriteInt32((int)-3008, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.MATCH_USER_ENTER_INFO_IS_NONE)
            {
                ProtoWriter.WriteInt32((int)-3009, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.UNKOWN_REGTYPE)
            {
                // Registration results take -3100 to -3102.
                ProtoWriter.WriteInt32((int)-3100, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.ALREADY_INSERTED_REGID)
            {
                ProtoWriter.WriteInt32((int)-3101, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_ID)
            {
                ProtoWriter.WriteInt32((int)-3102, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETE_TUTORIAL)
            {
                // This is the last mapped member; it is tested only after every earlier comparison
                // has failed, so the cost of mapping a value grows with its position in the chain.
                ProtoWriter.WriteInt32((int)-3200, b);
            }
            else
            {
                // Reached for any value without a branch, including integers cast into
                // PACKETRESULT that name no member. ThrowEnumException throws, so
                // AppendExtensionData below is skipped and b already holds the orphaned 0x08 tag
                // written earlier. protoBFieldValue is passed so the error carries the exact
                // offending value.
                ProtoWriter.ThrowEnumException(b, protoBFieldValue);
            }
            // Runs only when field 1 was written successfully. It emits any extension fields
            // stored on the message, such as fields kept from an earlier read, after the known
            // field. The call takes the message as protobuf-net's IExtensible, so RFriendAccept
            // carries that extension storage. With no stored extension data, nothing more is
            // written and the output is just field 1.
            ProtoWriter.AppendExtensionData(a, b);
        }
    }
