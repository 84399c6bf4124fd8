public sealed partial class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Serializes an RSelectCharacter into dest as protobuf. It rejects any runtime type other than
    /// RSelectCharacter itself, then always writes field 1 as a varint holding the integer chosen
    /// for obj.result. Last, it appends any extension data the object carries. A null obj fails at
    /// the first GetType call with a NullReferenceException, before anything is written. The method
    /// produces no return value: its whole result is the bytes pushed into dest, in the order
    /// header, value, extensions.
    /// </summary>
    private static void Write(dystopia.protocol.character.RSelectCharacter obj, global::ProtoBuf.ProtoWriter dest)
    {
        // Compares the runtime Type by reference, so only an exact RSelectCharacter passes and any
        // derived instance is turned away. The writer below knows only this type's single field,
        // so members declared on a subtype would otherwise be dropped without notice.
        if (!object.ReferenceEquals(obj.GetType(), typeof(dystopia.protocol.character.RSelectCharacter)))
        {
            // Throws rather than returning, so for a subtype nothing reaches dest. The check runs
            // before the field header is written, which keeps dest free of partial output in this
            // case.
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.character.RSelectCharacter), obj.GetType());
        }
        // Reads the field once into a local, so the switch and the default branch's exception both
        // see the same value.
        global::dystopia.protocol.packetresult.PACKETRESULT result = obj.result;
        // The header goes out before the value is known to be mappable. Per protobuf, the tag is
        // (field << 3) | wire type, here (1 << 3) | 0 = 0x08, a single byte. Because it is written
        // unconditionally, RESULT_OK is still emitted explicitly rather than left out as a
        // default. An unmapped result reaches the default branch only after this byte is already
        // in dest, so a failed write leaves a header with no value behind it.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        // Each member is mapped to an explicit wire integer instead of being cast. The numbers
        // written here form the contract with whatever reads the message: the reader must turn the
        // same integer back into the same member. Changing a number changes what existing readers
        // decode. Two members written with the same number could not be told apart on the reading
        // side.
        switch (result)
        {
            // Success maps to 0, the only case on the zero side of the scale.
            case global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_OK:
                // A varint of 0 is the single byte 0x00, so a successful result costs two bytes in
                // total on the wire: 08 00.
                global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                break;
            // Error codes start here.
            case global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ERROR:
                // Per protobuf, a negative int32 varint is sign-extended to 64 bits, so it always
                // takes ten bytes. For example, -1 becomes FF FF FF FF FF FF FF FF FF 01, which
                // gives eleven bytes for the whole field including the 0x08 tag.
                global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.VERSION_IS_LOWER:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.GAMEDATA_VERSION_IS_NOT_MATCHED:
                global::ProtoBuf.ProtoWriter.WriteInt32(-3, dest);
                break;
            // The values jump from -3 to -10, and many later blocks skip numbers the same way.
            // Wire values therefore cannot be derived from a member's position in the enum: each
            // case must state its number, and a new member needs a case with its own chosen value.
            case global::dystopia.protocol.packetresult.PACKETRESULT.PACKET_ERROR:
                global::ProtoBuf.ProtoWriter.WriteInt32(-10, dest);
                break;
            // -11 starts a consecutive run that continues down to -38 without gaps.
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALIDE_PLATFORM_ERROR:
                global::ProtoBuf.ProtoWriter.WriteInt32(-11, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.DB_SELECTION_FAILED:
                global::ProtoBuf.ProtoWriter.WriteInt32(-12, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_ENOUGH:
                global::ProtoBuf.ProtoWriter.WriteInt32(-13, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.COST_LIMIT_OVER:
                global::ProtoBuf.ProtoWriter.WriteInt32(-14, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_MATCHED:
                global::ProtoBuf.ProtoWriter.WriteInt32(-15, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.COST_TYPE_NOT_MATCHED:
                global::ProtoBuf.ProtoWriter.WriteInt32(-16, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_END_TIME:
                global::ProtoBuf.ProtoWriter.WriteInt32(-17, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_STATUS_IS_NOT_NORMAL:
                global::ProtoBuf.ProtoWriter.WriteInt32(-18, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.STATUS_NOT_ENTER:
                global::ProtoBuf.ProtoWriter.WriteInt32(-19, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ABNORMAL_VALUES:
                global::ProtoBuf.ProtoWriter.WriteInt32(-20, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.REQUESTDATA_NOT_MATCHED:
                global::ProtoBuf.ProtoWriter.WriteInt32(-21, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.DATA_SELECTION_FAILED:
                global::ProtoBuf.ProtoWriter.WriteInt32(-22, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_REWARD_TYPE:
                global::ProtoBuf.ProtoWriter.WriteInt32(-23, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_NOT_MATCHED:
                global::ProtoBuf.ProtoWriter.WriteInt32(-24, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_NOT_MATCHED:
                global::ProtoBuf.ProtoWriter.WriteInt32(-25, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.EXPIRE_TIME_OUT:
                global::ProtoBuf.ProtoWriter.WriteInt32(-26, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.EXCEEDING_USE_COUNT:
                global::ProtoBuf.ProtoWriter.WriteInt32(-27, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_LOCKED:
                global::ProtoBuf.ProtoWriter.WriteInt32(-28, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_STATUS_IS_EQUIP:
                global::ProtoBuf.ProtoWriter.WriteInt32(-29, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.USE_COUNT_REMAINS:
                global::ProtoBuf.ProtoWriter.WriteInt32(-30, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_LEVEL_IS_NOT_UNLOCKED:
                global::ProtoBuf.ProtoWriter.WriteInt32(-31, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_NOT_MATCHED:
                global::ProtoBuf.ProtoWriter.WriteInt32(-32, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MATERIALTYPE:
                global::ProtoBuf.ProtoWriter.WriteInt32(-33, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_NOT_ENOUGH:
                global::ProtoBuf.ProtoWriter.WriteInt32(-34, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_COUNT_DIFFERENT:
                global::ProtoBuf.ProtoWriter.WriteInt32(-35, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVENTORY_IS_FULL:
                global::ProtoBuf.ProtoWriter.WriteInt32(-36, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_USER:
                global::ProtoBuf.ProtoWriter.WriteInt32(-37, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_DOES_NOT_EXIST:
                global::ProtoBuf.ProtoWriter.WriteInt32(-38, dest);
                break;
            // After -38 the codes leave the low range and jump to -100. From here on, the codes
            // are clustered by hundreds, with each cluster starting on a round number.
            case global::dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_INFO_IS_NONE:
                // A worked example of a larger negative value: -100 as a 64-bit two's-complement
                // varint is 9C FF FF FF FF FF FF FF FF 01. That is still ten bytes, the same
                // length as -1, so the magnitude of a negative code does not change its size on
                // the wire.
                global::ProtoBuf.ProtoWriter.WriteInt32(-100, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.PASSWORD_NOT_MATCHED:
                global::ProtoBuf.ProtoWriter.WriteInt32(-101, dest);
                break;
            // This cluster holds two codes, -200 and -201.
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALEADY_GENERATED_ACCOUNT_ID:
                global::ProtoBuf.ProtoWriter.WriteInt32(-200, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_NICKNAME:
                global::ProtoBuf.ProtoWriter.WriteInt32(-201, dest);
                break;
            // This cluster runs from -300 to -305.
            case global::dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_GOLD_OVER:
                global::ProtoBuf.ProtoWriter.WriteInt32(-300, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.STAGE_STATUS_IS_NOT_NORMAL:
                global::ProtoBuf.ProtoWriter.WriteInt32(-301, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_EXP_OVER:
                global::ProtoBuf.ProtoWriter.WriteInt32(-302, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ENEMY_DROP_ITEM:
                global::ProtoBuf.ProtoWriter.WriteInt32(-303, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.BEFORE_STAGE_NOT_CLEARED:
                global::ProtoBuf.ProtoWriter.WriteInt32(-304, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ENEMY_DROP_ITEM_LIMIT_OVER:
                global::ProtoBuf.ProtoWriter.WriteInt32(-305, dest);
                break;
            // This cluster runs from -400 to -402.
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ENTER_TRAINING:
                global::ProtoBuf.ProtoWriter.WriteInt32(-400, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.TRAINING_STATUS_IS_NOT_TRAINING:
                global::ProtoBuf.ProtoWriter.WriteInt32(-401, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_TRAINING_CHARACTER_LEVEL:
                global::ProtoBuf.ProtoWriter.WriteInt32(-402, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SKILLPOINT_NOT_ENOUGH:
                global::ProtoBuf.ProtoWriter.WriteInt32(500, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_LEARNED_SKILL:
                global::ProtoBuf.ProtoWriter.WriteInt32(-501, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ACTIVE_LEVEL_IS_OVER:
                global::ProtoBuf.ProtoWriter.WriteInt32(-502, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_LEADING_SKILL:
                global::ProtoBuf.ProtoWriter.WriteInt32(-503, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_LEARN_LEADINGSKILL:
                global::ProtoBuf.ProtoWriter.WriteInt32(-504, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SKILL_POINT_NOT_MATCHED:
                global::ProtoBuf.ProtoWriter.WriteInt32(-505, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SKILL_CATEGORY_NOT_MATCHED:
                global::ProtoBuf.ProtoWriter.WriteInt32(-506, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SKILL_CHARACTERID_NOT_MATCHED:
                global::ProtoBuf.ProtoWriter.WriteInt32(-507, dest);
                break;
            // This cluster has one code, -600. The next single-code clusters are -700 and -800,
            // and -800 is followed in its own cluster by -801 to -804.
            case global::dystopia.protocol.packetresult.PACKETRESULT.QUEST_STATUS_IS_NOT_STANBY:
                global::ProtoBuf.ProtoWriter.WriteInt32(-600, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_SELL_COUNT_NOT_ENOUGH:
                global::ProtoBuf.ProtoWriter.WriteInt32(-700, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REINFORCE_ITEM:
                global::ProtoBuf.ProtoWriter.WriteInt32(-800, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_MATERIAL_ITEM:
                global::ProtoBuf.ProtoWriter.WriteInt32(-801, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_ISLOCK:
                global::ProtoBuf.ProtoWriter.WriteInt32(-802, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_MAXIMUN_REINFORCENUM:
                global::ProtoBuf.ProtoWriter.WriteInt32(-803, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMCOLUMNTYPE:
                global::ProtoBuf.ProtoWriter.WriteInt32(-804, dest);
                break;
            // This cluster runs from -900 to -903.
            case global::dystopia.protocol.packetresult.PACKETRESULT.ENTERED_PRESET_IS_NOT_MATCHED:
                global::ProtoBuf.ProtoWriter.WriteInt32(-900, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_UNDER_THAN_KILLINFO:
                global::ProtoBuf.ProtoWriter.WriteInt32(-901, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_OVER_THAN_KILLINFO:
                global::ProtoBuf.ProtoWriter.WriteInt32(-902, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_TAKESEXPSUM_AND_TAKEEXP:
                global::ProtoBuf.ProtoWriter.WriteInt32(-903, dest);
                break;
            // Inside the -1000 cluster the codes step by tens and then by ones: -1000, -1010,
            // -1011. Neighbouring members do not always differ by one, even inside a cluster.
            case global::dystopia.protocol.packetresult.PACKETRESULT.LASTE_CLEARDED_STAGE_IS_NOT_UNLOCKED:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1000, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.CLEAR_REWARD_INFO_IS_NONE:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1010, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_TAKED_CLEAR_REWARD:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1011, dest);
                break;
            // The slot codes from here down to -1141 are grouped in tens: -1110 to -1113, then
            // -1120, -1130, -1140 and -1141.
            case global::dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_NOT_EMPTY:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1110, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_IS_EMPTY:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1111, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_OVER:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1112, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.IS_FIRST_CHARCTER_SLOT:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1113, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_MAX:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1120, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_EMPTY:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1130, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SELECTED_CHARACTER_CAN_NOT_DELETE:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1140, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_MUST_HAVE_ONE_MORE:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1141, dest);
                break;
            // The item and synapse codes also step in tens, with ones inside each ten: -1150, then
            // -1160 to -1162, -1170 to -1176, -1180 and -1181, and -1190 and -1191.
            case global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REEVALUATE_ITEM:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1150, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ITEM_GRADE_IS_S:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1160, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_IS_NOT_FIVE:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1161, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ID_DOSE_NOT_EXISTS:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1162, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_AVAILABLE_LEVEL:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1170, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_EQUIPPED:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1171, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_CLEAR:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1172, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ANOTHER_SYNAPSE_EQUIPPED:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1173, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_OPEN_SYNAPSE_SLOT:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1174, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_MATCHED_CATEGORY:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1175, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_SLOT_OPEN_LEVEL:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1176, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_COUNT_NOT_ENOUGH:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1180, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_ALREADY_MAX_LEVEL:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1181, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_EVOLUTION_LEVEL_IS_MAX:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1190, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_SYNAPSE_MATERIAL:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1191, dest);
                break;
            // This cluster has two codes, -1200 and -1201.
            case global::dystopia.protocol.packetresult.PACKETRESULT.SYNAOSESLOT_PERIOD_LEFT:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1200, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_SALE_SLOT_ID:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1201, dest);
                break;
            // Friend-related codes are spread over four clusters: -1300 to -1303, -1400 to -1402,
            // -1500 and -1600.
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1300, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_REQUESTLIST_MAX:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1301, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND_REQUEST:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1302, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.RECIVE_FRIEND_RECEIVELIST_MAX:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1303, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_RECIVELIST:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1400, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_LIST_MAX:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1401, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ACCEPT_FRIEND_FRIENDLIST_MAX:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1402, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_FRIENDS:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1500, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_REQUSETLIST:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1600, dest);
                break;
            // This cluster runs from -1700 to -1702.
            case global::dystopia.protocol.packetresult.PACKETRESULT.DUPLICATE_ROOM_GUID:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1700, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ROOM_GUID_NOT_FOUNDED:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1701, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.PLAYER_ENTER_INFO_NOT_FOUNDED:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1702, dest);
                break;
            // Single-code and short clusters follow: -1800; -1900 to -1902; -2000 and -2001;
            // -2100; -2200; -2300; -2400.
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_MAX_EXTENDED_INVEN:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1800, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_RESEARCH_TIME:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1900, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTER_BEFORE_RESEARCH:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1901, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_REGISTERED_RESEARCH:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1902, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_APPLIED_RESEARCH:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2000, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_RESEARCH:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2001, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SKIP_BEFORE_RESEARCH:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2100, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_MOSTLATE_RESEARCH:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2200, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_EQUIP_ITEM:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2300, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ATTENDANCE_NOT_TIME:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2400, dest);
                break;
            // This cluster runs from -2500 to -2506 with no gaps.
            case global::dystopia.protocol.packetresult.PACKETRESULT.ONE_AREA_IS_NOT_ABLE_TO_TRANSFER:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2500, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.IS_NO_DIFFERENCE_OF_ONEAREA:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2501, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMTYPE:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2502, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TRANSFER_MATERIAL:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2503, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TOP_GRADE:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2504, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_IS_D_GRADE:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2505, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MACHED:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2506, dest);
                break;
            // A single-code cluster at -2600.
            case global::dystopia.protocol.packetresult.PACKETRESULT.RESEND_GIFT:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2600, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_STATUS_ERROR:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2700, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_IS_NONE:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2701, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_EXCEPTION:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2072, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_ERROR:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2073, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.REQUEST_DATA_IS_NONE:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2074, dest);
                break;
            // A single-code cluster at -2800.
            case global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_SAFETY_STAGE:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2800, dest);
                break;
            // This cluster is a consecutive run from -2900 to -2915, so every member in it is one
            // below the previous one.
            case global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_INVENTORY_IS_MAX:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2900, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.CASH_IS_MAX:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2901, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.GOLD_IS_MAX:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2902, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SOCIALPOINT_IS_MAX:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2903, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.TICKE_IS_MAX:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2904, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.MEDAL_IS_MAX:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2905, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.COUPON_IS_MAX:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2906, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.WALLET_IS_MAX:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2907, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.TICKET_IS_MAXIMUM_VALUE:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2908, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_BUY:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2909, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.IS_REWARD_PERIOD_REMAINS:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2910, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_BUY_LEVEL:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2911, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_FREE_BUY_COUNT:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2912, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_ORDERID:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2913, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_RECEIPT:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2914, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETED_STATUS:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2915, dest);
                break;
            // This cluster is a consecutive run from -3000 to -3009.
            case global::dystopia.protocol.packetresult.PACKETRESULT.REQUEST_PARAMETER_IS_NOT_NORMAL:
                global::ProtoBuf.ProtoWriter.WriteInt32(-3000, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.CAN_NOT_REVENGE:
                global::ProtoBuf.ProtoWriter.WriteInt32(-3001, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.DUEL_ENTER_INFO_IS_NONE:
                global::ProtoBuf.ProtoWriter.WriteInt32(-3002, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.DUEL_RESULT_IS_NOT_MATCH_ON_SERVER:
                global::ProtoBuf.ProtoWriter.WriteInt32(-3003, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_MATCHED:
                global::ProtoBuf.ProtoWriter.WriteInt32(-3004, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_PREPARE:
                global::ProtoBuf.ProtoWriter.WriteInt32(-3005, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.AI_MATCHING_FAIL:
                global::ProtoBuf.ProtoWriter.WriteInt32(-3006, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.REJECTED_DUEL_REVENGE:
                global::ProtoBuf.ProtoWriter.WriteInt32(-3007, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.MATCH_USERINFO_IS_NONE:
                global::ProtoBuf.ProtoWriter.WriteInt32(-3008, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.MATCH_USER_ENTER_INFO_IS_NONE:
                global::ProtoBuf.ProtoWriter.WriteInt32(-3009, dest);
                break;
            // This cluster runs from -3100 to -3102.
            case global::dystopia.protocol.packetresult.PACKETRESULT.UNKOWN_REGTYPE:
                global::ProtoBuf.ProtoWriter.WriteInt32(-3100, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_INSERTED_REGID:
                global::ProtoBuf.ProtoWriter.WriteInt32(-3101, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_ID:
                global::ProtoBuf.ProtoWriter.WriteInt32(-3102, dest);
                break;
            // This is the last mapped member. Any value not listed above falls through to the
            // default branch.
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETE_TUTORIAL:
                global::ProtoBuf.ProtoWriter.WriteInt32(-3200, dest);
                break;
            // This branch is reached by a PACKETRESULT member that has no case here, or by any
            // integer cast to PACKETRESULT that matches no listed member.
            default:
                // Throws through the library's enum-error path instead of writing a guessed
                // number. By this point the 0x08 tag from the header line is already in dest, so
                // the caller should treat the output written so far as unusable.
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, result);
                break;
        }
        // Runs only after field 1 has been written, so any stored unknown fields follow the known
        // field in the output. The call requires obj to be an IExtensible, and it writes back
        // whatever extension data the object holds. Fields this model does not define can
        // therefore survive a read-then-write round trip. If the object holds no extension data,
        // nothing more is appended.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
}
