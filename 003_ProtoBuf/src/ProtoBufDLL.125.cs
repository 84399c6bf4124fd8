public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads one DropGoldInfo message from the stream until the reader reports no more field
    /// headers, which happens at the end of the enclosing sub-item or at the end of the stream. The
    /// instance is created lazily, on the first field of any kind, so a caller-supplied value is
    /// filled in place and a null value gets a fresh object. An empty message still yields a
    /// non-null object with default fields.
    /// </summary>
    private static dystopia.protocol.stage.REnterGoldenStage.DropGoldInfo Read(dystopia.protocol.stage.REnterGoldenStage.DropGoldInfo value, ProtoBuf.ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns zero or less once the current message is exhausted. Every
        // positive field number must be consumed by one of the cases below, otherwise the reader
        // would be left mid-field.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // Each case repeats the lazy creation, because the first field on the wire can
                    // be any of them. NoteObject must run right after construction and before any
                    // nested read, so that reference tracking records this instance at the
                    // position where it began.
                    if (value == null)
                    {
                        value = new dystopia.protocol.stage.REnterGoldenStage.DropGoldInfo();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // A string field can come back as null. The guard keeps whatever enemyId the
                    // object already held rather than overwriting it with null.
                    string enemyId = reader.ReadString();
                    if (enemyId != null)
                    {
                        value.enemyId = enemyId;
                    }
                    break;
                case 2:
                    if (value == null)
                    {
                        value = new dystopia.protocol.stage.REnterGoldenStage.DropGoldInfo();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // Min and max are each taken as sent. Nothing here checks that min does not
                    // exceed max. If a field repeats, the last occurrence wins.
                    value.dropGoldMin = reader.ReadInt32();
                    break;
                case 3:
                    if (value == null)
                    {
                        value = new dystopia.protocol.stage.REnterGoldenStage.DropGoldInfo();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    value.dropGoldMax = reader.ReadInt32();
                    break;
                // An unknown field number is stored as extension data instead of being skipped. A
                // newer sender's extra fields then survive a round trip, because Write methods in
                // this class call AppendExtensionData when writing.
                default:
                    if (value == null)
                    {
                        value = new dystopia.protocol.stage.REnterGoldenStage.DropGoldInfo();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        // This covers a message with no fields at all, where the loop body never ran. The caller
        // always receives an object and never null.
        if (value == null)
        {
            value = new dystopia.protocol.stage.REnterGoldenStage.DropGoldInfo();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes the reply to entering an infiltration stage as protobuf fields 1 to 6, in ascending
    /// field order, followed by any retained extension data. Field 1 is always written. List fields
    /// are written only when non-null and produce one header per element. Wallet is written only
    /// when non-null.
    /// </summary>
    private static void Write(dystopia.protocol.stage.REnterInfiltrateStage value, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact type is accepted. A subclass instance throws here rather than being
        // serialised as its base, because this method knows only the base type's fields and would
        // silently drop the subclass's data.
        if (value.GetType() != typeof(dystopia.protocol.stage.REnterInfiltrateStage))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.stage.REnterInfiltrateStage), value.GetType());
        }
        dystopia.protocol.packetresult.PACKETRESULT packetResult = value.result;
        // The result header goes out unconditionally. A reply whose result is _NONE still carries
        // an explicit zero on the wire, so a reader can tell "field present with 0" from "field
        // absent".
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        // The enum is mapped case by case to a fixed wire integer instead of being cast. The wire
        // numbers are part of the protocol, so a renumbered or reordered enum member cannot change
        // what is sent. Any member added to the enum needs its own case here, or it falls through
        // to the default and throws.
        switch (packetResult)
        {
            case dystopia.protocol.packetresult.PACKETRESULT._NONE:
            {
                // Zero is the only non-negative success-style value in this group. Error codes are
                // grouped by hundreds or thousands per feature, for example -1110 to -1130 for
                // infiltration and -1140 to -1181 for boss raid.
                ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.APP_CHECK_SAVE_DATA:
            {
                // Negative int32 values go out as ten-byte varints, because WriteInt32
                // sign-extends them to 64 bits. For example -1 encodes as FF FF FF FF FF FF FF FF
                // FF 01. This is standard for the int32 wire type, and readers must decode the
                // field as int32 rather than uint32.
                ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.APP_CHECK_APP_VERSION:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-2, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.APP_CHECK_SERVER_DATA:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-3, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.APP_ALREADY_LOGIN:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-10, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.APP_ALREADY_COMPLETE_LOBBY:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-11, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.APP_ALREADY_COMPLETE_INFILTRATE:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-12, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.APP_ALREADY_COMPLETE_BOSSRAID:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-13, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.APP_ALREADY_COMPLETE_GOLDEN:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-14, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.APP_STAGE_ALREADY_CLEAR:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-15, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.APP_DOES_NOT_EXIST_SERVER_DATA:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-16, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.APP_DIFFERENT_BETWEEN_APP_DATA_VERSION:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-17, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.APP_SERVER_MAINTENANCE:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-18, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.APP_BANNED_USER:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-19, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.APP_WRONG_REQUEST:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-20, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.APP_ABILITY_POINT:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-21, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.APP_GOLD:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-22, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.APP_CASSETTE_TAPE:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-23, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.APP_POTION_PIECE:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-24, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.APP_CHAOS_PIECE:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-25, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.APP_CRISTAL_PIECE:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-26, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.APP_PORTAL_TICKET:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-27, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.APP_RUNE_VALUE:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-28, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.APP_CASH:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-29, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.APP_CHARACTER_SKILL:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-30, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.APP_ITEM:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-31, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.APP_GIFT_BOX:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-32, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.APP_TREASURE_CHEST:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-33, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.APP_QUEST:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-34, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.APP_PRESET:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-35, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.APP_STAGE_INFILTRATE:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-36, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.APP_STAGE_BOSS_RAID:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-37, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.APP_STAGE_GOLDEN_STAGE:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-38, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.SERVER_CRITICAL:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-100, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.SERVER_BUSINESS_LOGIC:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-101, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.SERVER_USER_NOT_EXIST:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-200, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.SERVER_OBJECT_NOT_EXIST:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-201, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.LOBBY_WRONG_RECEIVED_BUY_POINT:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-300, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.LOBBY_WRONG_RECEIVED_BUY_GOLD:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-301, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.LOBBY_WRONG_RECEIVED_BUY_CASSETTE_TAPE:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-302, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.LOBBY_WRONG_RECEIVED_BUY_CASH:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-303, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.LOBBY_WRONG_RECEIVED_CONTRACT_PORTAL:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-304, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.LOBBY_WRONG_RECEIVED_CASSETTE_TAPE_LEVELUP:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-305, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.SKILL_MISMATCH_CHECKSUM:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-400, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.SKILL_NOT_ENOUGH_POINT:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-401, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.SKILL_NOT_MEET_CONDITION:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-402, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.CHANGE_CHARACTER:
            {
                ProtoBuf.ProtoWriter.WriteInt32(500, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.NEW_CHARACTER_EQUIP_NOT_YOURS:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-501, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.NEW_CHARACTER_MEMORY_POOL_OVERFLOW:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-502, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.NEW_CHARACTER_WRONG_CONTRACT:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-503, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.NEW_CHARACTER_CONTAINS_BANNED_WORD:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-504, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.NEW_CHARACTER_WRONG_CHARACTER_ID:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-505, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.NEW_CHARACTER_EXIST_SAME_CONTRACT_ID:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-506, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.NEW_CHARACTER_NORMAL_STAGE_NOT_FINISH_CONDITION:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-507, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.QUEST_PROGRESS_CLEAR:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-600, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.QUEAT_ALREADY_COMPLETED_QUEST:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-700, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.MEMORY_COMPACTION_EXCEED_OWN_MAXIMUM_SLOT_COUNT:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-800, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.MEMORY_COMPACTION_NOT_OWN_MEMORY_EQUIPMENT:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-801, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.MEMORY_COMPACTION_INVALID_SOURCE_ID:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-802, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.MEMORY_COMPACTION_MISMATCH_CHECKSUM:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-803, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.MEMORY_COMPACTION_INVALID_TARGET_ID:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-804, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.PRESET_START_UNLOCK_MORE_THAN_EQUIP_COUNT:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-900, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.PRESET_EQUIP_NOT_UNLOCK_EQUIP:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-901, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.PRESET_EQUIP_LESS_REQUIRE_COUNT:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-902, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.PRESET_EQUIP_NOT_YOURS:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-903, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.APP_STAGE_NOT_CLEAR:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-1000, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.NORMAL_STAGE_WRONG_SORT_ENEMY_ID_COUNT:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-1010, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.NORMAL_STAGE_NOT_MATCH_ENEMY_ID:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-1011, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.INFILTRATE_ALREADY_ENTER_STAGE:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-1110, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.INFILTRATE_NOT_OPEND_INFILTRATE_WINDOW:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-1111, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.INFILTRATE_NOT_FOUND_ENEMY_DROP_INFO:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-1112, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.INFILTRATE_NOT_YOUR_RESULT:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-1113, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.INFILTRATE_MISMATCH_REWARD_DROPLIST:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-1120, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.INFILTRATE_INVALID_PRESET_ID:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-1130, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.BOSSRAID_ALREADY_ENTER_STAGE:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-1140, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.BOSSRAID_NOT_OPEND_INFILTRATE_WINDOW:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-1141, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.BOSSRAID_NOT_EXIST_BOSS_STAGE_UI:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-1150, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.BOSSRAID_ALREADY_ENTER_DAILY_LIMIT:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-1160, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.BOSSRAID_LESS_TIME_END_RECEIVE_REWARD:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-1161, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.BOSSRAID_INVALID_ENHANCE_PLAN:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-1162, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.BOSSRAID_NOT_YOUR_RESULT:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-1170, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.BOSSRAID_ALREADY_TIMEOUT:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-1171, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.BOSSRAID_INVALID_CHECKSUM_REWARD_DROP_LIST:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-1172, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.BOSSRAID_INVALID_ENHANCE_GAIN:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-1173, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.BOSSRAID_BOSS_STAGE_ENHANCE_FAIL:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-1174, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.BOSSRAID_INVALID_PRESET_ID:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-1175, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.BOSSRAID_INVALID_STAGE_ID:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-1176, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.BOSSRAID_NOT_ENOUGH_ONE_CYCLE_TIME:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-1180, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.BOSSRAID_NOT_MATCH_END_INFO:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-1181, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.GOLDEN_ALREADY_ENTER_STAGE:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-1190, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.GOLDEN_NOT_OPEND_INFILTRATE_WINDOW:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-1191, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.GOLDEN_INVALID_PRESET_ID:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-1200, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.GOLDNE_INVALID_STAGE_ID:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-1201, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.PORTAL_ALREADY_ENTER_STAGE:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-1300, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.PORTAL_NOT_ENOUGH_PORTAL_COUNT:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-1301, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.PORTAL_NOT_OPEN_YET:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-1302, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.PORTAL_NO_OPEN_TODAY:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-1303, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.FRIEND_ALREADY_REQUESTED_FRIEND:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-1400, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.FRIEND_CAN_NOT_REQUEST_SELF:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-1401, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.FRIEND_ALREADY_ALARMED_REQUEST:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-1402, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.FRIEND_SEND_GIFT_BOX_INVALID_COUNT:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-1500, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.RANKING_NOT_JOIN_RANKING:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-1600, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.TABLE_WRONG_TYPE:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-1700, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.TABLE_WRONG_KEY:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-1701, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.TABLE_WRONG_REQUEST:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-1702, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.RPC_WRONG_REQUEST_TYPE:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-1800, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.COMPLETE_TUTORIAL_MORE_THAN_LEVEL:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-1900, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.COMPLETE_TUTORIAL_ALREADY_COMPLETED:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-1901, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.COMPLETE_TUTORIAL_WRONG_TUTORIAL_TYPE:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-1902, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.COMPLETE_FAILED:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-2000, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.COMPLETE_LOCKED_FLOW:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-2001, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.GUARDIAN_ALREADY_REWARDED:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-2100, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.RAID_INVALID_DIVINE_CYCLE_TIME:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-2200, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.REVENGE_OVER_SERVER_LIFE:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-2300, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.REVENGE_NOT_ENOUGH_GOLD:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-2400, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.DUNGEON_ALREADY_ENTER_STAGE:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-2500, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.DUNGEON_NOT_OPEND_INFILTRATE_WINDOW:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-2501, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.DUNGEON_NOT_ENOUGH_DUNGEON_COUNT:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-2502, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.DUNGEON_INVALID_PRESET_ID:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-2503, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.DUNGEON_INVALID_STAGE_ID:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-2504, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.DUNGEON_INVALID_GRADE:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-2505, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.DUNGEON_INVALID_TERM_OF_VALIDITY:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-2506, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.EVENT_ALREADY_ENTER_STAGE:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-2600, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.TIMEATK_NOT_ENOUGH_TIMEATK_COUNT:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-2700, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.TIMEATK_INVALID_STAGE_ID:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-2701, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.TIMEATK_NOT_ENOUGH_TIMEATK_TICKET:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-2072, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.TIMEATK_ALREADY_ENTER_STAGE:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-2073, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.TIMEATK_NOT_OPEND_INFILTRATE_WINDOW:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-2074, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.ENCHANT_NOT_ENOUGH_GOLD:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-2800, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.ENCHANT_NOT_ENOUGH_ENCHANT_FRAGMENT:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-2900, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.ENCHANT_NOT_ENOUGH_MEMORY_PARTS:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-2901, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.ENCHANT_NOT_YOURS_EQUIP:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-2902, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.ENCHANT_TOO_MANY_MEMORY_PARTS:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-2903, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.ENCHANT_INVALID_PROBALITY_VALUE:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-2904, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.ENCHANT_REACHED_MAX_ENCHANT_LEVEL:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-2905, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.ENCHANT_INVALID_FAIL_REWARD:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-2906, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.DAILY_MISSION_ALREADY_SUBSCRIBED:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-2907, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.DAILY_MISSION_NOT_YET_SUBSCRIBED:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-2908, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.SPIRIT_DO_NOT_ENOUGH_SPIRIT:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-2909, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.SPIRIT_DO_NOT_USE_VIP_RANK:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-2910, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.POTION_OVER_MAX_STACK_OVERFLOW:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-2911, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.POTION_NOT_YOU_HAVE:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-2912, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.POTION_TIME_OVER:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-2913, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.OPPONENT_DOSE_NOT_EXIST:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-2914, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_LEVELUP_DOES_NOT_ENOUGH_COUNT:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-2915, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.RAID_INVALID_DIVINE_ACCOUNT:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-3000, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.RAID_INVALID_DIVINE_VALUE:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-3001, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.INFILTRATE_GRADE_F:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-3002, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.TIMEATK_GRADE_F:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-3003, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.BOSSRAID_GRADE_F:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-3004, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.GOLDEN_GRADE_F:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-3005, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.ENCHANT_GRADE_F:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-3006, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.DUNGEON_GRADE_F:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-3007, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.PORTAL_GRADE_F:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-3008, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.EVENT_GRADE_F:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-3009, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_MISSION_SUBSCRIBE_MORE_THEN_CHARACTER_LEVEL:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-3100, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_MISSION_ALREADY_SUBSCRIBED:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-3101, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_MISSION_NOT_YET_SUBSCRIBED:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-3102, writer);
                break;
            }
            case dystopia.protocol.packetresult.PACKETRESULT.WRONG_RECEIVED_BUY_CASH:
            {
                ProtoBuf.ProtoWriter.WriteInt32(-3200, writer);
                break;
            }
            // Any enum value without a case throws through ThrowEnumException. Nothing is written
            // after the header in that case, so the writer must not be reused for this message
            // after the exception.
            default:
            {
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, packetResult);
                break;
            }
        }
        // Presets are written unpacked, as one field-2 header plus one varint per element, in list
        // order. Duplicates and zeros are sent as they are. A null list and an empty list both
        // produce no bytes, so a reader cannot tell the two apart.
        System.Collections.Generic.List<int> presets = value.presets;
        if (presets != null)
        {
            foreach (int current in presets)
            {
                // The header is repeated for every element because the wire type is Variant rather
                // than a length-delimited packed block. A reader that expects packed encoding must
                // also accept this form, which standard protobuf readers do.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(current, writer);
            }
        }
        // Each enemy gold drop becomes a separate length-delimited field 3. List order is kept on
        // the wire.
        System.Collections.Generic.List<dystopia.protocol.stage.EnemyDropGold> enemyDropGolds = value.enemyDropGolds;
        if (enemyDropGolds != null)
        {
            foreach (dystopia.protocol.stage.EnemyDropGold current in enemyDropGolds)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                // StartSubItem and EndSubItem must bracket the nested Write. The token from
                // StartSubItem is where the length prefix is fixed up once the nested bytes are
                // known, so skipping EndSubItem or mismatching tokens corrupts everything after
                // this point. StartSubItem also receives the instance so that recursion through
                // the same object can be detected.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, writer);
                // This resolves to the overload for EnemyDropGold, selected by the static type of
                // current. A null element in the list is passed straight on, and this loop has no
                // guard for it.
                ProtoBufDLL.Write(current, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Reward drops follow the same pattern as field 3, one length-delimited field 4 per
        // element in list order, and are skipped entirely when the list is null.
        System.Collections.Generic.List<dystopia.protocol.stage.EnemyDropReward> enemyDropRewards = value.enemyDropRewards;
        if (enemyDropRewards != null)
        {
            foreach (dystopia.protocol.stage.EnemyDropReward current in enemyDropRewards)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                // This uses the same bracketing rule as the gold drops. Each element gets its own
                // token, and each token is closed before the next header is written.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, writer);
                ProtoBufDLL.Write(current, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Wallet is a single optional sub-message. It is omitted when null, so a reader sees it as
        // absent, not as an empty wallet.
        dystopia.protocol.constant.Wallet wallet = value.wallet;
        if (wallet != null)
        {
            // An empty but non-null wallet still writes a header and a zero length prefix, so
            // "present but empty" stays distinguishable from null on the wire.
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(wallet, writer);
            ProtoBufDLL.Write(wallet, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // Quests are written last among the known fields as repeated field 6, in list order, one
        // sub-message per element.
        System.Collections.Generic.List<dystopia.protocol.quest.Quest> quests = value.quests;
        if (quests != null)
        {
            foreach (dystopia.protocol.quest.Quest current in quests)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, writer);
                ProtoBufDLL.Write(current, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Extension data captured when this object was read is written after all known fields.
        // Unknown fields therefore keep their values on a round trip, though their original
        // position among the known fields is not preserved. This call has to stay last so that
        // known fields keep their ascending order ahead of it.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
}
