using dystopia.protocol;

public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Deserializes a shop-list reply. Field 1 is the result code, field 2 the repeated regular
    /// shops, field 3 the repeated support shops; anything else becomes extension data. A non-null
    /// instance passed in is filled in place rather than replaced.
    /// </summary>
    private static dystopia.protocol.shop.RShopList Read(dystopia.protocol.shop.RShopList instance, ProtoBuf.ProtoReader source)
    {
        dystopia.protocol.packetresult.PACKETRESULT xx;
        int num;
        // ReadFieldHeader returns 0 at the end of this message's data, so the loop ends cleanly on
        // an empty or fully read message. A header with a field number other than 1, 2 or 3 goes
        // to the default case.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // The instance is created lazily by whichever field arrives first. NoteObject
                    // registers it with the reader before any nested data is read, so reference
                    // tracking sees the outer object ahead of its children.
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject((object) (instance = new dystopia.protocol.shop.RShopList()), source);
                    // The result code is a signed varint; negative codes are read as a full int32,
                    // so values such as -3200 arrive unchanged.
                    int enumValue = source.ReadInt32();
                    // Wire values map to result codes by explicit case, not by casting, so the
                    // mapping does not depend on the numeric order of the cases. Zero is SUCCESS;
                    // every other listed value is a failure reason.
                    switch (enumValue)
                    {
                        case 0:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.SUCCESS;
                            break;
                        case -1:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.FAIL;
                            break;
                        case -2:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.NOSESSION;
                            break;
                        case -3:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.INVALID_ARGUMENT;
                            break;
                        case -10:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.AUTH_LOGINREQ_FAIL;
                            break;
                        case -11:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.AUTH_UNKNOWN_USER;
                            break;
                        case -12:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.AUTH_INVALID_AUTHTYPE;
                            break;
                        case -13:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.AUTH_INVALID_USER;
                            break;
                        case -14:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.AUTH_EMPTY_USER;
                            break;
                        case -15:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.AUTH_MISSING_TOKEN;
                            break;
                        case -16:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.AUTH_FAILED_VERIFY;
                            break;
                        case -17:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.AUTH_ALREADY_HAVECHARACTER;
                            break;
                        case -18:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.AUTH_NO_CHARACTER_EXISTS;
                            break;
                        case -19:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.AUTH_NONEXIST_USER;
                            break;
                        case -20:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.AUTH_MAXUSER_REACHED;
                            break;
                        case -21:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.AUTH_USER_WITHOUT_ACCESS;
                            break;
                        case -22:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.AUTH_UNEXPECTED_ERROR;
                            break;
                        case -23:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.NUMBER_LIMIT_TEMPORAL_USER_ACCOUNT;
                            break;
                        case -24:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.WAITING_STATE_NOW;
                            break;
                        case -25:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.EXPIRED_IN_BILLING;
                            break;
                        case -26:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.LIMITED_PREMIUMEVENT;
                            break;
                        case -27:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.AVALIABLE_SERVER;
                            break;
                        case -28:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.INVALID_PREMIUMEVENT;
                            break;
                        case -29:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.BATTLEZONE_ISNOT_AVAILABLE;
                            break;
                        case -30:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.REGENZONE_ISNOT_AVAILABLE;
                            break;
                        case -31:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.HASNOT_AUTHCODE;
                            break;
                        case -32:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.UNUSABLE_AUTHCODE;
                            break;
                        case -33:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.NOT_EXIST_USERNAME;
                            break;
                        case -34:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_TUTORIAL;
                            break;
                        case -35:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.NOT_FOUND_TUTORIAL;
                            break;
                        case -36:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.IS_NECESSARY_MISSION;
                            break;
                        case -37:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.NOT_ACCEPT_MISSION;
                            break;
                        case -38:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.HAS_ITEM_LIST_IN_MAIL;
                            break;
                        case -100:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.BILL_INSUFFICIENT_ERROR;
                            break;
                        case -101:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.BILL_SELECT_INVEN_MUST_BElARGER_THAN_CURSORBAG;
                            break;
                        case -200:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.SENDMAIL_DISABLE_TO;
                            break;
                        case -201:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.SENDMAIL_ZERO_MONEY;
                            break;
                        case -300:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.TRADE_ALREADY_OTHERTRADE;
                            break;
                        case -301:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.TRADE_ALREADY_LOCKED;
                            break;
                        case -302:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.TRADE_VERIFY_ERROR;
                            break;
                        case -303:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.TRADE_IMPORT_ERROR;
                            break;
                        case -304:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.TRADE_NOT_EXIST_ITEM;
                            break;
                        case -305:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.TRADE_NOT_ENOUGH_ITEMCOUNT;
                            break;
                        case -400:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.USE_COUNT_OVER_MAX_LIMIT;
                            break;
                        case -401:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.TIME_LIMITED_ITEM_NOT_EXIST;
                            break;
                        case -402:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_GOLD;
                            break;
                        case 500:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.FAIL_CODE_ALREADYUSE;
                            break;
                        case -501:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.FAIL_REASON_INVALID_NAME;
                            break;
                        case -502:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.FAIL_REASON_CONDITION_NOT_ENOUGH;
                            break;
                        case -503:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.FAIL_REASON_CASH_NOT_ENOUGH;
                            break;
                        case -504:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.FAIL_REASON_GOLD_NOT_ENOUGH;
                            break;
                        case -505:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.FAIL_REASON_EVENTGOLD_NOT_ENOUGH;
                            break;
                        case -506:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.FAIL_REASON_LAND_OWNER_LACK;
                            break;
                        case -507:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.FAIL_REASON_CANNOT_COUPLE_COUPON_USER;
                            break;
                        case -600:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.CONFIRM_INSUFFICIENT_ERROR;
                            break;
                        case -700:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.PROMOTION_ITEM_DISABLED;
                            break;
                        case -800:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.MACRO_HAVE_BAD_WORD;
                            break;
                        case -801:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.MACRO_NO_MACROLIST_DATA;
                            break;
                        case -802:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.MACRO_NO_ITEM_FORUSEITEM;
                            break;
                        case -803:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.MACRO_HAVE_ERROR_COMMAND;
                            break;
                        case -804:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.MACRO_REASON_NOT_ALLIANCE_MASTER;
                            break;
                        case -900:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.CHANGE_CHARACTERINFO_WRONG_KEY;
                            break;
                        case -901:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.CHANGE_CHARACTERINFO_OVERTIME;
                            break;
                        case -902:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.CHANGE_CHARACTERINFO_NON_USER;
                            break;
                        case -903:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.CHANGE_CHARACTERINFO_NOT_CHARGABLE_USER;
                            break;
                        case -1000:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.DESTROY_REASON_LOCK_ITEM;
                            break;
                        case -1010:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.RECORD_EQUIP_NOTEXIST_DATA;
                            break;
                        case -1011:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.RECORD_EQUIP_DIFFERENT_ITEMID;
                            break;
                        case -1110:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.TERMINAR_REASON_NOT_MASTER;
                            break;
                        case -1111:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.TERMINAR_REASON_NOT_SUB_MASTER;
                            break;
                        case -1112:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.TERMINAR_REASON_DONOT_EVICT_SELF;
                            break;
                        case -1113:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.TERMINAR_REASON_CANNOT_EVICT_LAND_MASTER;
                            break;
                        case -1120:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.TERMINAR_REASON_IS_NOT_GROUP;
                            break;
                        case -1130:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.TERMINAR_REASON_NOT_CLAN;
                            break;
                        case -1140:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.TERMINAR_REASON_NOT_EXIST_ACTIVATE_PET;
                            break;
                        case -1141:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.TERMINAR_REASON_NOTFOUND_ACTIVATE_PET;
                            break;
                        case -1150:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.TERMINAR_REASON_NO_UGCBUILDING;
                            break;
                        case -1160:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.TERMINAR_REASON_NOT_ENOUGH_GENESCORE;
                            break;
                        case -1161:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.TERMINAR_REASON_NOT_FIND_GENESFIELD;
                            break;
                        case -1162:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.TERMINAR_REASON_NOT_EXIST_GENESFIELD;
                            break;
                        case -1170:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.TERMINAR_REASON_ALREADY_GIFTED;
                            break;
                        case -1171:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.TERMINAR_REASON_EXCEEDED_MINIMUMTHRESHOLD;
                            break;
                        case -1172:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.TERMINAR_REASON_CONTAINED_MINIMUMTHRESHOLD;
                            break;
                        case -1173:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.TERMINAR_REASON_NOT_EXIST_GR_FLOWER;
                            break;
                        case -1174:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.TERMINAR_REASON_NOT_EXIST_GR_AGARWOOD;
                            break;
                        case -1175:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.TERMINAR_REASON_NOT_EXIST_GR_GHILLIESUIT;
                            break;
                        case -1176:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.TERMINAR_REASON_NOT_EXIST_GR_STATIONARYGUN;
                            break;
                        case -1180:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.TERMINAR_REASON_NOT_ENOUGH_FIXEDCONTRIBUTIONPOINT;
                            break;
                        case -1181:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.TERMINAR_REASON_NOT_ENOUGH_BOUNTY;
                            break;
                        case -1190:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.TERMINAR_REASON_ALREADY_SCROLLUSE;
                            break;
                        case -1191:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.TERMINAR_REASON_NOT_ENOUGH_SCROLLITEMCOUNT;
                            break;
                        case -1200:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.TERMINAR_REASON_DUPLICATE_REQ_REGISTERY_USER;
                            break;
                        case -1201:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.TERMINAR_REASON_NOT_MATCH_VERSION;
                            break;
                        case -1300:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.WARP_REASON_NOT_ENOUGH_ENERGY;
                            break;
                        case -1301:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.WARP_REASON_LOCK_ENERGY_DECREASE;
                            break;
                        case -1302:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.WARP_REASON_INVALID_POSITION;
                            break;
                        case -1303:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.CMD_REASON_NOT_MAPSTATE;
                            break;
                        case -1400:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.SKILLREQ_NOT_EXIST_ACTIVE;
                            break;
                        case -1401:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.SKILLREQ_CANNOT_EQUIP_BVPSLOT;
                            break;
                        case -1402:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.SKILLREQ_ALREADY_EQUIP_BVP;
                            break;
                        case -1500:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.TUTORIALMISSION_INVALID_TOTALCOUNT;
                            break;
                        case -1600:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.VENDOR_NOT_EXIST_VENDOR;
                            break;
                        case -1700:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.ENCHANT_INVALID_ENCHANTTICKET_TYPE;
                            break;
                        case -1701:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.ENCHANT_NOT_HAVE_ENCHANTTICKET;
                            break;
                        case -1702:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.ENCHANT_NOT_COMPLETE_QUEST;
                            break;
                        case -1800:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.RESOURCE_ALREADY_LOCKED;
                            break;
                        case -1900:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.QUESTHELPER_REASON_CANNOT_USE_GOTOBUILDING;
                            break;
                        case -1901:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.QUESTHELPER_REASON_NOT_ENOUGH_ITEM;
                            break;
                        case -1902:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.QUESTHELPER_REASON_CANNOT_USE_QQUEST;
                            break;
                        case -2000:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.CHINA_ADULT_AUTH_ERROR;
                            break;
                        case -2001:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.DESTROY_ITEMLOCK_REASON_NOT_USE_ELEMENT;
                            break;
                        case -2100:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.DESTROY_REDBUILDING_USE_GOLDKEY;
                            break;
                        case -2200:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.DESTROY_BLUEBUILDING_USE_GOLDKEY;
                            break;
                        case -2300:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.USE_CLOSED;
                            break;
                        case -2400:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.USE_INVALIDTARGETER;
                            break;
                        case -2500:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.EXTEND_SLOTLACK;
                            break;
                        case -2501:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.EXTEND_SOCKETTOOMANY;
                            break;
                        case -2502:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.EXTEND_SOCKETNOTENOUGH;
                            break;
                        case -2503:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.EXTEND_SOCKETWRONGTYPE;
                            break;
                        case -2504:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.EXTEND_WRONG_ITEMINFO;
                            break;
                        case -2505:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.EXTEND_ELEMENTEXISTEQUAL;
                            break;
                        case -2506:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.EXTEND_ELEMENT_SLOTLACK;
                            break;
                        case -2600:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.ELEMENT_LOCKED;
                            break;
                        case -2700:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.BEAUTYSHOP_INVALID_ITEM_LOCATION;
                            break;
                        case -2701:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.BEAUTYSHOP_INVALID_LOCATION_STATE;
                            break;
                        case -2072:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.ELEMENTBREAK_HASLINKELEMENT;
                            break;
                        case -2073:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.ELEMENTBREAK_NOTREMOVABLE;
                            break;
                        case -2074:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.EXTEND_ELEMENTCANTLOCK;
                            break;
                        case -2800:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.REPAIR_NOT_ENOUGH_MOENY;
                            break;
                        case -2900:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.DURABILITY_LACK;
                            break;
                        case -2901:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.DURABILITY_SOURCECAP_ALREADY_MAX;
                            break;
                        case -2902:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.DURABILITY_TARGET_CAP_ALREADY_MAX;
                            break;
                        case -2903:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.DURABILITY_INSUFFICIENT_CHARGE;
                            break;
                        case -2904:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.DURABILITY_SOURCE_TARGET_WEAR_DIFF;
                            break;
                        case -2905:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.DURABILITY_TARGET_IS_NOT_WEAR;
                            break;
                        case -2906:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.PLANT_FIELD_IS_FULL;
                            break;
                        case -2907:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.INVALID_FIELD_IDX;
                            break;
                        case -2908:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_LAYING;
                            break;
                        case -2909:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.NOT_LAYING_EQUIPEMNT;
                            break;
                        case -2910:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.INVALID_ACCESSORYITEM_INFO;
                            break;
                        case -2911:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.INVALID_EQUIPITEM_INFO;
                            break;
                        case -2912:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.MUST_BE_FULL_CHARGE;
                            break;
                        case -2913:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.DURABILITY_INSUFFICIENT_REPAIR;
                            break;
                        case -2914:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.DURABILITY_INSUFFICIENT_SOURCE_REPAIR;
                            break;
                        case -2915:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.CANT_ACTIVATECREATURE;
                            break;
                        case -3000:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.STATUSEVENTITEM_NULL_OPTIONDATA;
                            break;
                        case -3001:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.STATUSEVENTITEM_NOTFOUND_OPTION_ID;
                            break;
                        case -3002:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.STATUSEVENTITEM_INVALID_OWNER;
                            break;
                        case -3003:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.STATUSEVENTITEM_ALREADY_EVENTED;
                            break;
                        case -3004:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.STATUSEVENTITEM_ADD_ID_DUPLICATED;
                            break;
                        case -3005:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.STATUSEVENTITEM_REMOVE_ID_DUPLICATED;
                            break;
                        case -3006:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.STATUSEVENTITEM_INVALID_USE_TARGETER;
                            break;
                        case -3007:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.STATUSEVENTITEM_INVALID_REGIST_TARGETER;
                            break;
                        case -3008:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.STATUSEVENTITEM_INVALID_USE_TARGETER_TYPE;
                            break;
                        case -3009:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.STATUSEVENTITEM_INVALID_REGIST_TARGETER_TYPE;
                            break;
                        case -3100:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.INFORMATIONCARD_TARGET_NOT_EXIST;
                            break;
                        case -3101:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.INFORMATIONCARD_TARGET_IS_DIFFERENT_TEAM;
                            break;
                        case -3102:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.INFORMATIONCARD_NOT_VIEW_CHARACTERINFO;
                            break;
                        case -3200:
                            xx = dystopia.protocol.packetresult.PACKETRESULT.ARRANGEMENT_MAX_DIMENSION;
                            break;
                        default:
// ThrowEnumException throws, so this continue only satisfies definite assignment of xx; any wire
// value not listed here aborts the whole read rather than being kept as an unknown result.
source.ThrowEnumException(typeof (dystopia.protocol.packetresult.PACKETRESULT), enumValue);
continue;
                    }
                    // The last occurrence of field 1 wins if the message carries it more than
                    // once, because each one overwrites the result.
                    instance.result = xx;
                    continue;
                case 2:
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject((object) (instance = new dystopia.protocol.shop.RShopList()), source);
// The existing list is reused when present, so reading into a populated instance appends to what
// is there rather than clearing it.
System.Collections.Generic.List<dystopia.protocol.shop.Shop> shop = instance.shop;
if (shop == null)
                        shop = new System.Collections.Generic.List<dystopia.protocol.shop.Shop>();
// The field number is captured before the loop because TryReadFieldHeader advances the reader, and
// the loop needs the original tag to recognise further repeats.
int fieldNumber = source.FieldNumber;
// A do/while is used because the header for the first element has already been consumed by
// ReadFieldHeader; the body must run once before TryReadFieldHeader is asked about the next one.
do
                    {
// Each shop is a length-prefixed nested message. StartSubItem limits reading to that length, and
// EndSubItem must pair with it to restore the outer limit. Without that pairing, the next field of
// the reply would be misread.
ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
// Null is passed instead of an existing element, so every wire entry is read on its own and added
// as a separate list item. Duplicates are kept as separate entries.
dystopia.protocol.shop.Shop shopRef = Read((dystopia.protocol.shop.Shop) null, source);
ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                        shop.Add(shopRef);
                    }
while (source.TryReadFieldHeader(fieldNumber));
continue;
                case 3:
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject((object) (instance = new dystopia.protocol.shop.RShopList()), source);
System.Collections.Generic.List<dystopia.protocol.shop.SupportShop> supportShop = instance.support_shop;
if (supportShop == null)
                        supportShop = new System.Collections.Generic.List<dystopia.protocol.shop.SupportShop>();
// Captured for the same reason as the shop field number: later reads change source.FieldNumber.
int fieldNumber1 = source.FieldNumber;
// Same pattern as the shop list, for field 3: one nested message per support shop, with adjacent
// repeats read in a single pass.
do
                    {
// The sub-item token must be ended before the next header is read, or TryReadFieldHeader would
// look inside the nested message's bounds.
ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
dystopia.protocol.shop.SupportShop supportShopRef = Read((dystopia.protocol.shop.SupportShop) null, source);
ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                        supportShop.Add(supportShopRef);
                    }
while (source.TryReadFieldHeader(fieldNumber1));
continue;
                default:
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject((object) (instance = new dystopia.protocol.shop.RShopList()), source);
// Fields this reader does not know are stored on the instance as extension data instead of being
// skipped. This lets replies from a newer protocol still deserialize, and keeps the unknown bytes
// available.
source.AppendExtensionData((ProtoBuf.IExtensible) instance);
continue;
            }
        }

        // An empty message has no fields, so no case above runs. The object is still created here
        // so the caller always gets a non-null reply, with default result and no shops.
        if (instance == null)
            ProtoBuf.ProtoReader.NoteObject((object) (instance = new dystopia.protocol.shop.RShopList()), source);
return instance;
    }
}
