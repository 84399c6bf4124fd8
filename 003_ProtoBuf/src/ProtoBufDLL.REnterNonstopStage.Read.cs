public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{

    /// <summary>
    /// Deserializes one REnterNonstopStage message from a protobuf-net reader, field by field,
    /// until the reader reports the end of the current message or sub-message. When instance is
    /// non-null, decoded fields are written onto that object, so a caller can merge wire data into
    /// an existing message. When it is null, the object is created lazily on the first field, or
    /// after the loop if no field arrived, so this method never returns null. Nested messages go
    /// through this class's Read overloads for Wallet and Quest, framed by StartSubItem and
    /// EndSubItem.
    /// </summary>
    private static global::dystopia.protocol.stage.REnterNonstopStage Read(global::dystopia.protocol.stage.REnterNonstopStage instance, ProtoBuf.ProtoReader source)
    {
        // Holds the field number of the header just read. Case 4 also overwrites it with
        // source.FieldNumber so its repeated-item loop knows which number to match on the
        // following headers.
        int fieldNumber;
        // Local buffer for the enum decoded from field 1. It starts as default(PACKETRESULT), the
        // enum's underlying zero, but every path through case 1 either assigns a mapped member or
        // reaches ThrowEnumException. So this starting value is not what gets stored for a listed
        // code.
        global::dystopia.protocol.packetresult.PACKETRESULT _result = default(global::dystopia.protocol.packetresult.PACKETRESULT);
        // ReadFieldHeader returns 0 at the end of the message, or at the end of the enclosing
        // length-delimited sub-item, and that ends the loop. Any positive value is a field number.
        // Example: a header byte 0x10 decodes to field 2 with the varint wire type (2 << 3 | 0),
        // and 0x1A decodes to field 3 with the length-delimited wire type (3 << 3 | 2).
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            // Field numbers 1 to 4 are the known fields; every other number falls to default and
            // is kept as extension data rather than skipped. Inside this while loop, break and
            // continue both move on to the next field header, so the choice between them in the
            // cases below does not change the flow.
            switch (fieldNumber)
            {
                // Field 1 is the result code. Its value is decoded into the local _result first
                // and copied to instance.result only after the mapping succeeds. An unaccepted
                // code therefore throws before instance.result is touched.
                case 1:
                    // The same lazy-creation guard opens every branch, so the object exists before
                    // any field is assigned to it. NoteObject registers the newly created object
                    // with the reader for protobuf-net's object tracking, and it does so at the
                    // moment of creation.
                    if (instance == null)
                    {
                        // Created with the parameterless constructor. Fields that never appear on
                        // the wire keep whatever that constructor leaves in them.
                        ProtoBuf.ProtoReader.NoteObject(instance = new global::dystopia.protocol.stage.REnterNonstopStage(), source);
                    }
                    {
                        // Field 1 arrives as a varint that ReadInt32 decodes to a signed int.
                        // Negative codes such as -3 take ten bytes on the wire, because protobuf
                        // encodes negative int32 values as sign-extended 64-bit varints.
                        int token = source.ReadInt32();
                        // Maps each wire code to its PACKETRESULT member with an explicit case
                        // rather than a cast, so only the codes listed here are accepted. The
                        // codes sit in bands set by their leading digits, for example -1300 to
                        // -1303, -1400 to -1402, -2900 to -2915 and -3000 to -3009, with unlisted
                        // gaps between the bands.
                        switch (token)
                        {
                            // Wire code 0 becomes RESULT_OK; every other accepted code is non-zero
                            // and mapped further down.
                            case 0:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_OK;
                                break;
                            // Trace for token -1: this case sets _result to UNKNOWN_ERROR, break
                            // leaves the inner switch, and the assignment after the block stores
                            // UNKNOWN_ERROR in instance.result.
                            case -1:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ERROR;
                                break;
                            case -2:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.VERSION_IS_LOWER;
                                break;
                            case -3:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.GAMEDATA_VERSION_IS_NOT_MATCHED;
                                break;
                            // Between -3 and -10 no codes are listed, so tokens -4 through -9 fall
                            // to the default branch and fail the read.
                            case -10:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.PACKET_ERROR;
                                break;
                            case -11:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.INVALIDE_PLATFORM_ERROR;
                                break;
                            case -12:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.DB_SELECTION_FAILED;
                                break;
                            case -13:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_ENOUGH;
                                break;
                            case -14:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.COST_LIMIT_OVER;
                                break;
                            case -15:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_MATCHED;
                                break;
                            case -16:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.COST_TYPE_NOT_MATCHED;
                                break;
                            case -17:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_END_TIME;
                                break;
                            case -18:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_STATUS_IS_NOT_NORMAL;
                                break;
                            case -19:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.STATUS_NOT_ENTER;
                                break;
                            case -20:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.ABNORMAL_VALUES;
                                break;
                            case -21:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.REQUESTDATA_NOT_MATCHED;
                                break;
                            case -22:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.DATA_SELECTION_FAILED;
                                break;
                            case -23:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_REWARD_TYPE;
                                break;
                            case -24:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_NOT_MATCHED;
                                break;
                            case -25:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_NOT_MATCHED;
                                break;
                            case -26:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.EXPIRE_TIME_OUT;
                                break;
                            case -27:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.EXCEEDING_USE_COUNT;
                                break;
                            case -28:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_LOCKED;
                                break;
                            case -29:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_STATUS_IS_EQUIP;
                                break;
                            case -30:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.USE_COUNT_REMAINS;
                                break;
                            case -31:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_LEVEL_IS_NOT_UNLOCKED;
                                break;
                            case -32:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_NOT_MATCHED;
                                break;
                            case -33:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MATERIALTYPE;
                                break;
                            case -34:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_NOT_ENOUGH;
                                break;
                            case -35:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_COUNT_DIFFERENT;
                                break;
                            case -36:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.INVENTORY_IS_FULL;
                                break;
                            case -37:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_USER;
                                break;
                            case -38:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_DOES_NOT_EXIST;
                                break;
                            // After -38 the codes jump to -100, so tokens -39 through -99 are not
                            // listed and reach the default branch.
                            case -100:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_INFO_IS_NONE;
                                break;
                            case -101:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.PASSWORD_NOT_MATCHED;
                                break;
                            case -200:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.ALEADY_GENERATED_ACCOUNT_ID;
                                break;
                            case -201:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_NICKNAME;
                                break;
                            case -300:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_GOLD_OVER;
                                break;
                            case -301:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.STAGE_STATUS_IS_NOT_NORMAL;
                                break;
                            case -302:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_EXP_OVER;
                                break;
                            case -303:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ENEMY_DROP_ITEM;
                                break;
                            case -304:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.BEFORE_STAGE_NOT_CLEARED;
                                break;
                            case -305:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.ENEMY_DROP_ITEM_LIMIT_OVER;
                                break;
                            case -400:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ENTER_TRAINING;
                                break;
                            case -401:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.TRAINING_STATUS_IS_NOT_TRAINING;
                                break;
                            case -402:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_TRAINING_CHARACTER_LEVEL;
                                break;
                            case 500:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.SKILLPOINT_NOT_ENOUGH;
                                break;
                            case -501:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_LEARNED_SKILL;
                                break;
                            case -502:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.ACTIVE_LEVEL_IS_OVER;
                                break;
                            case -503:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_LEADING_SKILL;
                                break;
                            case -504:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_LEARN_LEADINGSKILL;
                                break;
                            case -505:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.SKILL_POINT_NOT_MATCHED;
                                break;
                            case -506:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.SKILL_CATEGORY_NOT_MATCHED;
                                break;
                            case -507:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.SKILL_CHARACTERID_NOT_MATCHED;
                                break;
                            case -600:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.QUEST_STATUS_IS_NOT_STANBY;
                                break;
                            case -700:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_SELL_COUNT_NOT_ENOUGH;
                                break;
                            case -800:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REINFORCE_ITEM;
                                break;
                            case -801:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_MATERIAL_ITEM;
                                break;
                            case -802:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_ISLOCK;
                                break;
                            case -803:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_MAXIMUN_REINFORCENUM;
                                break;
                            case -804:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMCOLUMNTYPE;
                                break;
                            case -900:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.ENTERED_PRESET_IS_NOT_MATCHED;
                                break;
                            case -901:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_UNDER_THAN_KILLINFO;
                                break;
                            case -902:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_OVER_THAN_KILLINFO;
                                break;
                            case -903:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_TAKESEXPSUM_AND_TAKEEXP;
                                break;
                            // Gaps occur inside the larger bands too: -1000 is accepted, then
                            // -1010 and -1011, while -1001 through -1009 are not listed and would
                            // be rejected.
                            case -1000:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.LASTE_CLEARDED_STAGE_IS_NOT_UNLOCKED;
                                break;
                            case -1010:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.CLEAR_REWARD_INFO_IS_NONE;
                                break;
                            case -1011:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_TAKED_CLEAR_REWARD;
                                break;
                            case -1110:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_NOT_EMPTY;
                                break;
                            case -1111:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_IS_EMPTY;
                                break;
                            case -1112:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_OVER;
                                break;
                            case -1113:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.IS_FIRST_CHARCTER_SLOT;
                                break;
                            case -1120:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_MAX;
                                break;
                            case -1130:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_EMPTY;
                                break;
                            case -1140:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.SELECTED_CHARACTER_CAN_NOT_DELETE;
                                break;
                            case -1141:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_MUST_HAVE_ONE_MORE;
                                break;
                            case -1150:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REEVALUATE_ITEM;
                                break;
                            case -1160:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ITEM_GRADE_IS_S;
                                break;
                            case -1161:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_IS_NOT_FIVE;
                                break;
                            case -1162:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ID_DOSE_NOT_EXISTS;
                                break;
                            case -1170:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_AVAILABLE_LEVEL;
                                break;
                            case -1171:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_EQUIPPED;
                                break;
                            case -1172:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_CLEAR;
                                break;
                            case -1173:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ANOTHER_SYNAPSE_EQUIPPED;
                                break;
                            case -1174:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_OPEN_SYNAPSE_SLOT;
                                break;
                            case -1175:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_MATCHED_CATEGORY;
                                break;
                            case -1176:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_SLOT_OPEN_LEVEL;
                                break;
                            case -1180:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_COUNT_NOT_ENOUGH;
                                break;
                            case -1181:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_ALREADY_MAX_LEVEL;
                                break;
                            case -1190:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_EVOLUTION_LEVEL_IS_MAX;
                                break;
                            case -1191:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_SYNAPSE_MATERIAL;
                                break;
                            case -1200:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.SYNAOSESLOT_PERIOD_LEFT;
                                break;
                            case -1201:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_SALE_SLOT_ID;
                                break;
                            case -1300:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND;
                                break;
                            case -1301:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_REQUESTLIST_MAX;
                                break;
                            case -1302:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND_REQUEST;
                                break;
                            case -1303:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.RECIVE_FRIEND_RECEIVELIST_MAX;
                                break;
                            case -1400:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_RECIVELIST;
                                break;
                            case -1401:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_LIST_MAX;
                                break;
                            case -1402:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.ACCEPT_FRIEND_FRIENDLIST_MAX;
                                break;
                            case -1500:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_FRIENDS;
                                break;
                            case -1600:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_REQUSETLIST;
                                break;
                            case -1700:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.DUPLICATE_ROOM_GUID;
                                break;
                            case -1701:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.ROOM_GUID_NOT_FOUNDED;
                                break;
                            case -1702:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.PLAYER_ENTER_INFO_NOT_FOUNDED;
                                break;
                            case -1800:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_MAX_EXTENDED_INVEN;
                                break;
                            case -1900:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_RESEARCH_TIME;
                                break;
                            case -1901:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTER_BEFORE_RESEARCH;
                                break;
                            case -1902:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_REGISTERED_RESEARCH;
                                break;
                            case -2000:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_APPLIED_RESEARCH;
                                break;
                            case -2001:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_RESEARCH;
                                break;
                            case -2100:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.SKIP_BEFORE_RESEARCH;
                                break;
                            case -2200:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_MOSTLATE_RESEARCH;
                                break;
                            case -2300:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_EQUIP_ITEM;
                                break;
                            case -2400:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.ATTENDANCE_NOT_TIME;
                                break;
                            case -2500:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.ONE_AREA_IS_NOT_ABLE_TO_TRANSFER;
                                break;
                            case -2501:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NO_DIFFERENCE_OF_ONEAREA;
                                break;
                            case -2502:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMTYPE;
                                break;
                            case -2503:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TRANSFER_MATERIAL;
                                break;
                            case -2504:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TOP_GRADE;
                                break;
                            case -2505:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_IS_D_GRADE;
                                break;
                            case -2506:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MACHED;
                                break;
                            case -2600:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.RESEND_GIFT;
                                break;
                            case -2700:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_STATUS_ERROR;
                                break;
                            case -2701:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_IS_NONE;
                                break;
                            case -2072:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_EXCEPTION;
                                break;
                            case -2073:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_ERROR;
                                break;
                            case -2074:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.REQUEST_DATA_IS_NONE;
                                break;
                            case -2800:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_SAFETY_STAGE;
                                break;
                            case -2900:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_INVENTORY_IS_MAX;
                                break;
                            case -2901:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.CASH_IS_MAX;
                                break;
                            case -2902:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.GOLD_IS_MAX;
                                break;
                            case -2903:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.SOCIALPOINT_IS_MAX;
                                break;
                            case -2904:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.TICKE_IS_MAX;
                                break;
                            case -2905:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.MEDAL_IS_MAX;
                                break;
                            case -2906:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.COUPON_IS_MAX;
                                break;
                            case -2907:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.WALLET_IS_MAX;
                                break;
                            case -2908:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.TICKET_IS_MAXIMUM_VALUE;
                                break;
                            case -2909:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_BUY;
                                break;
                            case -2910:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.IS_REWARD_PERIOD_REMAINS;
                                break;
                            case -2911:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_BUY_LEVEL;
                                break;
                            case -2912:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_FREE_BUY_COUNT;
                                break;
                            case -2913:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_ORDERID;
                                break;
                            case -2914:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_RECEIPT;
                                break;
                            case -2915:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETED_STATUS;
                                break;
                            case -3000:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.REQUEST_PARAMETER_IS_NOT_NORMAL;
                                break;
                            case -3001:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.CAN_NOT_REVENGE;
                                break;
                            case -3002:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.DUEL_ENTER_INFO_IS_NONE;
                                break;
                            case -3003:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.DUEL_RESULT_IS_NOT_MATCH_ON_SERVER;
                                break;
                            case -3004:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_MATCHED;
                                break;
                            case -3005:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_PREPARE;
                                break;
                            case -3006:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.AI_MATCHING_FAIL;
                                break;
                            case -3007:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.REJECTED_DUEL_REVENGE;
                                break;
                            case -3008:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.MATCH_USERINFO_IS_NONE;
                                break;
                            case -3009:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.MATCH_USER_ENTER_INFO_IS_NONE;
                                break;
                            case -3100:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.UNKOWN_REGTYPE;
                                break;
                            case -3101:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_INSERTED_REGID;
                                break;
                            case -3102:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_ID;
                                break;
                            case -3200:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETE_TUTORIAL;
                                break;
                            // Any code not listed above, such as 1 or -39, reaches
                            // ThrowEnumException along with the PACKETRESULT type and the raw
                            // token. It reports the value as an enum error, so an unknown result
                            // code aborts the whole read instead of storing an unmapped enum
                            // value.
                            default:
                                source.ThrowEnumException(typeof(global::dystopia.protocol.packetresult.PACKETRESULT), token);
                                break;
                        }
                    }
                    // Stored after the inner switch, so each occurrence of field 1 overwrites the
                    // previous one. If the message carries field 1 twice, for example with -1 and
                    // then 0, instance.result ends up as RESULT_OK.
                    instance.result = _result;
                    // This break exits only the switch on fieldNumber; the while loop then reads
                    // the next header.
                    break;
                case 2:
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new global::dystopia.protocol.stage.REnterNonstopStage(), source);
                    }
                    // Field 2 is a plain int32 varint, copied straight into preset with no range
                    // check. If field 2 is absent, preset keeps the value it had on the passed-in
                    // or newly created object.
                    int val = source.ReadInt32();
                    instance.preset = val;
                    break;
                case 3:
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new global::dystopia.protocol.stage.REnterNonstopStage(), source);
                    }
                    // The current wallet, which may be null, is taken so it can be handed to the
                    // nested Read as that call's instance argument.
                    global::dystopia.protocol.constant.Wallet value = instance.wallet;
                    // Field 3 is length-delimited. StartSubItem reads the length and limits the
                    // reader to that many bytes, so the nested ReadFieldHeader loop ends at the
                    // sub-message boundary rather than at the end of the outer message. The
                    // returned token has to reach the matching EndSubItem.
                    var __key0 = ProtoBuf.ProtoReader.StartSubItem(source);
                    // This call resolves to the Wallet overload because value is typed Wallet. Its
                    // result is captured in value so it can be checked before instance is changed.
                    value = Read(value, source);
                    // EndSubItem closes the limit opened with __key0 and brings back the outer
                    // message's bounds; without it the reader would stay confined to the wallet
                    // bytes.
                    ProtoBuf.ProtoReader.EndSubItem(__key0, source);
                    global::dystopia.protocol.constant.Wallet value0 = value;
                    // Only a non-null result replaces instance.wallet, so a null from the nested
                    // Read leaves the existing wallet in place.
                    if (value0 != null)
                    {
                        instance.wallet = value0;
                    }
                    // continue jumps to the next ReadFieldHeader, just as break would here.
                    continue;
                case 4:
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new global::dystopia.protocol.stage.REnterNonstopStage(), source);
                    }
                    // Starts from the existing quests list when there is one; a null list is
                    // replaced by a new local list to collect items into.
                    System.Collections.Generic.List<dystopia.protocol.quest.Quest> list5 = instance.quests;
                    if (list5 == null)
                    {
                        list5 = new System.Collections.Generic.List<dystopia.protocol.quest.Quest>();
                    }
                    // source.FieldNumber is the number of the header just consumed, here 4. It is
                    // kept so TryReadFieldHeader can compare the following headers against it.
                    fieldNumber = source.FieldNumber;
                    // A do-while is used because the outer loop has already consumed the first
                    // item's header. Example: three back-to-back field-4 entries are read in one
                    // pass: the first through the outer header, the next two through
                    // TryReadFieldHeader.
                    do
                    {
                        // Each quest is its own length-delimited entry with its own field-4
                        // header, so a new sub-item token is taken per item and passed to that
                        // item's EndSubItem.
                        var __key1 = ProtoBuf.ProtoReader.StartSubItem(source);
                        // The null cast selects the Quest overload of Read and supplies no
                        // existing object for this item.
                        dystopia.protocol.quest.Quest value1 = Read((dystopia.protocol.quest.Quest)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(__key1, source);
                        // Items are appended in wire order.
                        list5.Add(value1);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    // If field 4 shows up again after some other field, it comes back through this
                    // case and starts a new inner loop.
                    break;
                default:
                    {
                        // Unknown field numbers, for example 5 or 99, still force the object into
                        // existence, because their data is stored on it.
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new global::dystopia.protocol.stage.REnterNonstopStage(), source);
                        }
                        // This assignment compiles only because REnterNonstopStage implements
                        // IExtensible. AppendExtensionData reads the current field's payload and
                        // adds it to that object's extension storage, so unrecognised fields are
                        // kept rather than lost.
                        global::ProtoBuf.IExtensible extensionObject = instance;
                        source.AppendExtensionData(extensionObject);
                        // The extension data goes onto the same instance that receives the known
                        // fields, and the loop then reads the next header.
                        continue;
                    }
            }
        }
        // Reached with a null instance only when no field at all was read, for example a
        // zero-length sub-item with no instance passed in. In that case an empty object is created
        // so callers still get a non-null result.
        if (instance == null)
        {
            // Uses the same NoteObject registration as the branches in the loop, so an empty
            // object is noted just like one built from fields.
            ProtoBuf.ProtoReader.NoteObject(instance = new global::dystopia.protocol.stage.REnterNonstopStage(), source);
        }
        // Returns either the caller's own instance with the decoded fields merged in, or the
        // object created in this method.
        return instance;
    }
}
