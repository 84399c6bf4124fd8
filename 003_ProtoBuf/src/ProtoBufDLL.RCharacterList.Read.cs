public sealed partial class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads one RCharacterList message from a protobuf-net ProtoReader and returns it. The caller
    /// may pass an existing instance to merge into, or null; when null, the object is created only
    /// once the first field header has been read, or after the loop if none arrives. Each pass of
    /// the outer loop reads one field header and dispatches on its number. Field 1 is the result
    /// code, field 2 is a run of Character sub-messages, field 3 is have_slot, and any other number
    /// is kept as extension data. The returned value is never null, even for an empty message.
    /// </summary>
    private static global::dystopia.protocol.character.RCharacterList Read(global::dystopia.protocol.character.RCharacterList __instance, global::ProtoBuf.ProtoReader source)
    {
        // Holds the decoded PACKETRESULT between the inner switch and the assignment to
        // __instance.result. It is declared outside the loop, so if field 1 appears more than once
        // the same local is reused, and each occurrence overwrites it before the assignment. It
        // starts at the enum's default and keeps that value only until the first field-1 case
        // runs.
        global::dystopia.protocol.packetresult.PACKETRESULT __dystopia_protocol_packetresult_PACKETRESULTReadValue = default;

        // Current field number. ReadFieldHeader returns a value of 0 or less at the end of the
        // message, or at the end of the current sub-item when this method is called inside
        // StartSubItem/EndSubItem, and that ends the loop below.
        int field;

        // Each iteration consumes exactly one header, and the case chosen must consume that
        // field's payload before the next ReadFieldHeader. Otherwise the reader would treat
        // payload bytes as a header. Field 2 is the exception: it may consume several headers of
        // its own through TryReadFieldHeader.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            // Scratch integer with two uses. In case 1 it holds the raw enum number read from the
            // wire. In case 2 it holds the field number, which TryReadFieldHeader uses to match
            // repeated elements.
            int fieldEnum;

            // Dispatches on the field number alone. Wire-type checks are left to the ProtoReader
            // calls in each case, which read the payload in the form that case expects.
            switch (field)
            {
                // Field 1: the response result, sent as a varint and mapped by explicit cases onto
                // PACKETRESULT members.
                case 1:
                    {
                        // Lazy creation: the message object is built only when the first field is
                        // about to be stored. NoteObject is called on the new object before any
                        // member is read, so the reader can register it (protobuf-net uses this
                        // for reference tracking) while the object is still empty. The same
                        // three-step block is repeated in every case so that whichever field comes
                        // first creates the instance.
                        if (__instance == null)
                        {
                            var tmp = new global::dystopia.protocol.character.RCharacterList();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                            __instance = tmp;
                        }
                        // Reads the enum's wire value as a 32-bit signed varint. Negative values
                        // such as -1 or -3200 arrive sign-extended in ten bytes, and ReadInt32
                        // returns them as the plain negative int that the cases below compare
                        // against.
                        fieldEnum = source.ReadInt32();

                        // Maps each known wire number to a named member one by one instead of
                        // casting the int to the enum. As a result, a number with no case never
                        // becomes an unnamed enum value and is passed to the default branch
                        // instead. Adding a new PACKETRESULT member needs a matching case here, or
                        // that number will hit the default.
                        switch (fieldEnum)
                        {
                            // Wire value 0 decodes to RESULT_OK. This is also the value the
                            // proto3-style encoding leaves off the wire, so a message with no
                            // field 1 does not enter this switch and result keeps whatever the
                            // instance already held.
                            case 0:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_OK;
                                break;

                            // Codes -1 to -3 are contiguous. The next case is -10, so a wire value
                            // from -4 to -9 has no case and falls to the default branch.
                            case -1:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ERROR ;
                                break;

                            case -2:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.VERSION_IS_LOWER ;
                                break;

                            case -3:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.GAMEDATA_VERSION_IS_NOT_MATCHED;
                                break;

                            // Codes -10 to -38 form one unbroken run, each mapped to its own
                            // member. For example, a wire value of -36 is matched here and stored
                            // as INVENTORY_IS_FULL.
                            case -10:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.PACKET_ERROR ;
                                break;

                            case -11:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.INVALIDE_PLATFORM_ERROR ;
                                break;

                            case -12:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.DB_SELECTION_FAILED;
                                break;

                            case -13:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_ENOUGH;
                                break;

                            case -14:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.COST_LIMIT_OVER;
                                break;

                            case -15:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_MATCHED;
                                break;

                            case -16:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.COST_TYPE_NOT_MATCHED ;
                                break;

                            case -17:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_END_TIME ;
                                break;

                            case -18:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_STATUS_IS_NOT_NORMAL;
                                break;

                            case -19:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.STATUS_NOT_ENTER ;
                                break;

                            case -20:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ABNORMAL_VALUES ;
                                break;

                            case -21:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.REQUESTDATA_NOT_MATCHED;
                                break;

                            case -22:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.DATA_SELECTION_FAILED ;
                                break;

                            case -23:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_REWARD_TYPE ;
                                break;

                            case -24:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_NOT_MATCHED;
                                break;

                            case -25:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_NOT_MATCHED;
                                break;

                            case -26:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.EXPIRE_TIME_OUT;
                                break;

                            case -27:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.EXCEEDING_USE_COUNT;
                                break;

                            case -28:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_LOCKED;
                                break;

                            case -29:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_STATUS_IS_EQUIP;
                                break;

                            case -30:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.USE_COUNT_REMAINS;
                                break;

                            case -31:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_LEVEL_IS_NOT_UNLOCKED;
                                break;

                            case -32:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_NOT_MATCHED;
                                break;

                            case -33:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MATERIALTYPE;
                                break;

                            case -34:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_NOT_ENOUGH;
                                break;

                            case -35:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_COUNT_DIFFERENT;
                                break;

                            case -36:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.INVENTORY_IS_FULL ;
                                break;

                            case -37:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_USER;
                                break;

                            case -38:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_DOES_NOT_EXIST;
                                break;

                            // From here on the cases jump in larger steps: -100 and -101, then
                            // -200 and -201, then -300 to -305, and so on. A value in a gap, for
                            // example -150, has no case and reaches the default branch.
                            case -100:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_INFO_IS_NONE;
                                break;

                            case -101:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.PASSWORD_NOT_MATCHED;
                                break;

                            case -200:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ALEADY_GENERATED_ACCOUNT_ID;
                                break;

                            case -201:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_NICKNAME;
                                break;

                            // Codes -300 to -305 are contiguous. Tracing -303: the case matches,
                            // UNKNOWN_ENEMY_DROP_ITEM is stored in the local, and after the switch
                            // it is copied to result.
                            case -300:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_GOLD_OVER;
                                break;

                            case -301:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.STAGE_STATUS_IS_NOT_NORMAL ;
                                break;

                            case -302:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_EXP_OVER;
                                break;

                            case -303:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ENEMY_DROP_ITEM ;
                                break;

                            case -304:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.BEFORE_STAGE_NOT_CLEARED ;
                                break;

                            case -305:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ENEMY_DROP_ITEM_LIMIT_OVER ;
                                break;

                            case -400:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ENTER_TRAINING;
                                break;

                            case -401:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.TRAINING_STATUS_IS_NOT_TRAINING;
                                break;

                            case -402:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_TRAINING_CHARACTER_LEVEL;
                                break;

                            case 500:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.SKILLPOINT_NOT_ENOUGH;
                                break;

                            case -501:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_LEARNED_SKILL;
                                break;

                            case -502:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ACTIVE_LEVEL_IS_OVER;
                                break;

                            case -503:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_LEADING_SKILL;
                                break;

                            case -504:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_LEARN_LEADINGSKILL;
                                break;

                            case -505:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.SKILL_POINT_NOT_MATCHED;
                                break;

                            case -506:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.SKILL_CATEGORY_NOT_MATCHED;
                                break;

                            case -507:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.SKILL_CHARACTERID_NOT_MATCHED;
                                break;

                            // Several blocks from here on have only one code each (-600, -700,
                            // -1000, -1500, -1600, -1800 and others). Values adjacent to them,
                            // such as -601, are not listed.
                            case -600:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.QUEST_STATUS_IS_NOT_STANBY;
                                break;

                            case -700:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_SELL_COUNT_NOT_ENOUGH;
                                break;

                            case -800:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REINFORCE_ITEM;
                                break;

                            case -801:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_MATERIAL_ITEM;
                                break;

                            case -802:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_ISLOCK;
                                break;

                            case -803:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_MAXIMUN_REINFORCENUM;
                                break;

                            case -804:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMCOLUMNTYPE;
                                break;

                            case -900:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ENTERED_PRESET_IS_NOT_MATCHED;
                                break;

                            case -901:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_UNDER_THAN_KILLINFO;
                                break;

                            case -902:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_OVER_THAN_KILLINFO;
                                break;

                            case -903:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_TAKESEXPSUM_AND_TAKEEXP ;
                                break;

                            // The codes from -1000 through -1202 come in small clusters
                            // (-1010/-1011, -1110 to -1113, -1160 to -1162, -1170 to -1176, and so
                            // on). Only the exact numbers written in the cases are accepted.
                            case -1000:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.LASTE_CLEARDED_STAGE_IS_NOT_UNLOCKED;
                                break;

                            case -1010:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.CLEAR_REWARD_INFO_IS_NONE ;
                                break;

                            case -1011:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_TAKED_CLEAR_REWARD ;
                                break;

                            case -1110:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_NOT_EMPTY;
                                break;

                            case -1111:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_IS_EMPTY;
                                break;

                            case -1112:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_OVER;
                                break;

                            case -1113:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.IS_FIRST_CHARCTER_SLOT;
                                break;

                            case -1120:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_MAX;
                                break;

                            case -1130:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_EMPTY;
                                break;

                            case -1140:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.SELECTED_CHARACTER_CAN_NOT_DELETE;
                                break;

                            case -1141:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_MUST_HAVE_ONE_MORE;
                                break;

                            case -1150:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REEVALUATE_ITEM;
                                break;

                            case -1160:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ITEM_GRADE_IS_S;
                                break;

                            case -1161:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_IS_NOT_FIVE;
                                break;

                            case -1162:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ID_DOSE_NOT_EXISTS;
                                break;

                            case -1170:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_AVAILABLE_LEVEL;
                                break;

                            case -1171:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_EQUIPPED;
                                break;

                            case -1172:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_CLEAR;
                                break;

                            case -1173:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ANOTHER_SYNAPSE_EQUIPPED;
                                break;

                            case -1174:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_OPEN_SYNAPSE_SLOT;
                                break;

                            case -1175:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_MATCHED_CATEGORY;
                                break;

                            case -1176:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_SLOT_OPEN_LEVEL;
                                break;

                            case -1180:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_COUNT_NOT_ENOUGH;
                                break;

                            case -1181:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_ALREADY_MAX_LEVEL;
                                break;

                            case -1190:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_EVOLUTION_LEVEL_IS_MAX;
                                break;

                            case -1191:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_SYNAPSE_MATERIAL;
                                break;

                            case -1200:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.SYNAOSESLOT_PERIOD_LEFT;
                                break;

                            case -1201:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_SALE_SLOT_ID;
                                break;

                            // Codes -1300 to -1303 and -1400 to -1402 follow the same pattern of
                            // short contiguous runs.
                            case -1300:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND;
                                break;

                            case -1301:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_REQUESTLIST_MAX;
                                break;

                            case -1302:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND_REQUEST;
                                break;

                            case -1303:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.RECIVE_FRIEND_RECEIVELIST_MAX;
                                break;

                            case -1400:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_RECIVELIST;
                                break;

                            case -1401:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_LIST_MAX ;
                                break;

                            case -1402:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ACCEPT_FRIEND_FRIENDLIST_MAX ;
                                break;

                            case -1500:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_FRIENDS ;
                                break;

                            case -1600:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_REQUSETLIST;
                                break;

                            case -1700:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.DUPLICATE_ROOM_GUID ;
                                break;

                            case -1701:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ROOM_GUID_NOT_FOUNDED;
                                break;

                            case -1702:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.PLAYER_ENTER_INFO_NOT_FOUNDED;
                                break;

                            case -1800:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_MAX_EXTENDED_INVEN;
                                break;

                            case -1900:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_RESEARCH_TIME;
                                break;

                            case -1901:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTER_BEFORE_RESEARCH ;
                                break;

                            case -1902:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_REGISTERED_RESEARCH ;
                                break;

                            case -2000:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_APPLIED_RESEARCH ;
                                break;

                            case -2001:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_RESEARCH;
                                break;

                            case -2100:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.SKIP_BEFORE_RESEARCH;
                                break;

                            case -2200:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_MOSTLATE_RESEARCH ;
                                break;

                            case -2300:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_EQUIP_ITEM;
                                break;

                            case -2400:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ATTENDANCE_NOT_TIME ;
                                break;

                            case -2500:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ONE_AREA_IS_NOT_ABLE_TO_TRANSFER;
                                break;

                            case -2501:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NO_DIFFERENCE_OF_ONEAREA;
                                break;

                            case -2502:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMTYPE;
                                break;

                            case -2503:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TRANSFER_MATERIAL;
                                break;

                            case -2504:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TOP_GRADE;
                                break;

                            case -2505:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_IS_D_GRADE;
                                break;

                            case -2506:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MACHED;
                                break;

                            case -2600:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.RESEND_GIFT ;
                                break;

                            // Case labels do not have to be in numeric order for a C# switch. A
                            // lookup works the same wherever its case sits, so -2073 matches its
                            // own case whatever the order.
                            case -2700:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_STATUS_ERROR;
                                break;

                            case -2701:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_IS_NONE;
                                break;

                            case -2072:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_EXCEPTION;
                                break;

                            case -2073:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_ERROR;
                                break;

                            case -2074:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.REQUEST_DATA_IS_NONE;
                                break;

                            case -2800:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_SAFETY_STAGE;
                                break;

                            case -2900:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_INVENTORY_IS_MAX;
                                break;

                            case -2901:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.CASH_IS_MAX;
                                break;

                            case -2902:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.GOLD_IS_MAX;
                                break;

                            case -2903:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.SOCIALPOINT_IS_MAX;
                                break;

                            case -2904:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.TICKE_IS_MAX;
                                break;

                            case -2905:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.MEDAL_IS_MAX;
                                break;

                            case -2906:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.COUPON_IS_MAX;
                                break;

                            case -2907:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.WALLET_IS_MAX;
                                break;

                            case -2908:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.TICKET_IS_MAXIMUM_VALUE;
                                break;

                            case -2909:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_BUY;
                                break;

                            case -2910:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.IS_REWARD_PERIOD_REMAINS;
                                break;

                            case -2911:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_BUY_LEVEL;
                                break;

                            case -2912:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_FREE_BUY_COUNT;
                                break;

                            case -2913:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_ORDERID ;
                                break;

                            case -2914:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_RECEIPT;
                                break;

                            case -2915:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETED_STATUS;
                                break;

                            // Codes -3000 to -3009 form one contiguous run. For example, -3006 is
                            // stored as AI_MATCHING_FAIL.
                            case -3000:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.REQUEST_PARAMETER_IS_NOT_NORMAL;
                                break;

                            case -3001:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.CAN_NOT_REVENGE;
                                break;

                            case -3002:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.DUEL_ENTER_INFO_IS_NONE;
                                break;

                            case -3003:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.DUEL_RESULT_IS_NOT_MATCH_ON_SERVER;
                                break;

                            case -3004:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_MATCHED;
                                break;

                            case -3005:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_PREPARE;
                                break;

                            case -3006:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.AI_MATCHING_FAIL;
                                break;

                            case -3007:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.REJECTED_DUEL_REVENGE;
                                break;

                            case -3008:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.MATCH_USERINFO_IS_NONE;
                                break;

                            case -3009:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.MATCH_USER_ENTER_INFO_IS_NONE;
                                break;

                            case -3100:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.UNKOWN_REGTYPE;
                                break;

                            case -3101:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_INSERTED_REGID;
                                break;

                            case -3102:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_ID;
                                break;

                            // -3200 is the most negative code listed. Any value below it, such as
                            // -3201, goes to the default branch.
                            case -3200:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETE_TUTORIAL;
                                break;

                            // Any wire number without a case ends up here. The enum type and the
                            // raw value are passed to ThrowEnumException, which in protobuf-net
                            // raises an exception naming them, so a value like -5 or 7 is reported
                            // rather than written into result.
                            default:
                                source.ThrowEnumException(typeof(global::dystopia.protocol.packetresult.PACKETRESULT), fieldEnum); break;
                        }

                        // Stores the decoded code on the message. Each field-1 occurrence reaches
                        // this line, so when a stream carries field 1 twice, the later value is
                        // the one left in result.
                        __instance.result = __dystopia_protocol_packetresult_PACKETRESULTReadValue;
                    }
                    // Returns to the outer loop to read the next header.
                    continue;
                // Field 2: a repeated Character message. Each element is a length-delimited
                // sub-message under the same field number, so this case reads every consecutive
                // element in one inner loop.
                case 2:
                    {
                        // Same lazy creation as in field 1, in case field 2 is the first field in
                        // the stream.
                        if (__instance == null)
                        {
                            var tmp = new global::dystopia.protocol.character.RCharacterList();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                            __instance = tmp;
                        }
                        // Starts from the list the instance already holds, so elements from this
                        // run are added after any items already in that list. This includes
                        // elements from an earlier run of field 2 separated from this one by
                        // another field.
                        var __dystopia_protocol_character_CharacterReadValue = __instance.character;

                        // Covers an instance whose character member is null. Elements are then
                        // collected into a freshly made list held by the local variable.
                        if (__dystopia_protocol_character_CharacterReadValue == null)
                        {
                            __dystopia_protocol_character_CharacterReadValue = new global::System.Collections.Generic.List<global::dystopia.protocol.character.Character>();
                        }
                        // Records the field number of the header just consumed (2 here). The loop
                        // condition later passes it to TryReadFieldHeader, which accepts the next
                        // header only if it carries that same number.
                        fieldEnum = source.FieldNumber;

                        // A do-while runs the body at least once, which is required because the
                        // outer loop has already consumed the first field-2 header. After each
                        // element, TryReadFieldHeader looks at the next header. It consumes the
                        // header and loops only when the number matches. Otherwise it leaves the
                        // header unread for the outer ReadFieldHeader. Example: headers 2,2,2,3
                        // give three elements here, and field 3 is then handled by the outer
                        // switch.
                        do

                        {
                            // Second local name for the same list, and the target of the Add
                            // below.
                            var __dystopia_protocol_character_CharacterReadValue_1 = __dystopia_protocol_character_CharacterReadValue;

                            // Reads the element's length prefix and limits the reader to that many
                            // bytes. The returned token must be handed back to EndSubItem for this
                            // same element, because nested reads rely on that pairing to restore
                            // the outer limit.
                            var s0 = global::ProtoBuf.ProtoReader.StartSubItem(source);

                            // Decodes one Character through the Read overload for that type.
                            // Passing default (null) makes that overload create a new Character
                            // for every element instead of merging into an existing one.
                            var __dystopia_protocol_character_CharacterReadMessageValue = Read(default(global::dystopia.protocol.character.Character), source);
                            // Closes the sub-item after the element has been read, and must run
                            // before the next TryReadFieldHeader. Skipping it or swapping the
                            // order would leave the reader bounded by the element's length, and
                            // the next header would be read in the wrong context.
                            global::ProtoBuf.ProtoReader.EndSubItem(s0, source);

                            // Appends in wire order. For example, elements A, B and C sent in that
                            // order end up at indexes 0, 1 and 2 after any existing items.
                            __dystopia_protocol_character_CharacterReadValue_1.Add(__dystopia_protocol_character_CharacterReadMessageValue);
                        }

                        while (source.TryReadFieldHeader(fieldEnum));
                    }
                    // Reached once TryReadFieldHeader declines a header. That header is left for
                    // the outer loop.
                    continue;
                // Field 3: have_slot, a single 32-bit signed varint.
                case 3:
                    {
                        // Same lazy creation, for a stream whose first field is 3.
                        if (__instance == null)
                        {
                            var tmp = new global::dystopia.protocol.character.RCharacterList();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                            __instance = tmp;
                        }
                        // Reads the varint as a signed 32-bit int. If field 3 appears more than
                        // once, each occurrence is read and stored, so the last one wins.
                        var __dystopia_protocol_character_CharacterReadValue_2 = source.ReadInt32();
                        __instance.have_slot = __dystopia_protocol_character_CharacterReadValue_2;
                    }
                    continue;
                // Any other field number, including numbers that this version of the message does
                // not define.
                default:
                    {
                        // Same lazy creation, so unknown fields that arrive before any known field
                        // still have an object to attach to.
                        if (__instance == null)
                        {
                            var tmp = new global::dystopia.protocol.character.RCharacterList();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                            __instance = tmp;
                        }
                        // Hands the unread field to the reader, which takes the message as its
                        // extension target and stores the raw field bytes there. Because the
                        // payload is consumed here, the next ReadFieldHeader starts at the
                        // following header, and the unknown data can be written back out later.
                        source.AppendExtensionData(__instance);
                    }
                    // Continues the outer loop after the unknown field has been consumed.
                    continue;
            }
        }

        // Covers a message with no fields at all, such as a zero-length sub-item or an empty
        // stream. The loop body never ran, so the instance may still be null. It is created and
        // noted here so that callers always get an object, and then result and have_slot keep
        // their default values.
        if (__instance == null)
        {
            var tmp = new global::dystopia.protocol.character.RCharacterList();
            global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
            __instance = tmp;
        }

        // Returns the object that was passed in, possibly with more data merged into it, or the
        // one created above.
        return __instance;
    }
}
