#pragma warning disable CS1591

public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
    private static dystopia.protocol.login.RLinkingAccount Read(dystopia.protocol.login.RLinkingAccount value, ProtoBuf.ProtoReader source)
    {
        dystopia.protocol.packetresult.PACKETRESULT result = default(dystopia.protocol.packetresult.PACKETRESULT);
        int field;
        while ((field = source.ReadFieldHeader()) > 0) switch (field)
        {
            case 1:
                if (value == null)
                {
                    value = new dystopia.protocol.login.RLinkingAccount();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                int wireValue = source.ReadInt32();
                switch (wireValue)
                {
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_NONE: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_NONE; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_INVALID_ARGUMENT: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_INVALID_ARGUMENT; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_INVALID_VERSION: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_INVALID_VERSION; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_INVALID_AUTH_KEY: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_INVALID_AUTH_KEY; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_INVALID_LOGIN_STATE: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_INVALID_LOGIN_STATE; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_NONE_EXISTENT_ACCOUNT: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_NONE_EXISTENT_ACCOUNT; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_INVALID_PASSWORD: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_INVALID_PASSWORD; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CONCURRENT_REQUEST: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CONCURRENT_REQUEST; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SERVER_IS_FULL: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SERVER_IS_FULL; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SERVER_IS_UNAVAILABLE: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SERVER_IS_UNAVAILABLE; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LOCKEDED_ACCOUNT: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LOCKEDED_ACCOUNT; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_UNAVAILABLE_CONFIRM_CODE: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_UNAVAILABLE_CONFIRM_CODE; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_INVALID_CONFIRM_CODE: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_INVALID_CONFIRM_CODE; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CONFIRM_EXPIRED: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CONFIRM_EXPIRED; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHANNEL_EMPTY: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHANNEL_EMPTY; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHANNEL_INVALID_GROUPIDX: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHANNEL_INVALID_GROUPIDX; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHANNEL_INVALID_CHANNELIDX: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHANNEL_INVALID_CHANNELIDX; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHANNEL_IS_FULL: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHANNEL_IS_FULL; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHANNEL_INVALID_PASSWORD: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHANNEL_INVALID_PASSWORD; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHANNEL_ENTER_GAME_EMPTY: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHANNEL_ENTER_GAME_EMPTY; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHANNEL_ENTER_INVALID_TICKET: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHANNEL_ENTER_INVALID_TICKET; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_REGISTRATION_NOT_ALLOWED: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_REGISTRATION_NOT_ALLOWED; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_REGISTRATION_INVALID_USERID: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_REGISTRATION_INVALID_USERID; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_REGISTRATION_INVALID_PASSWORD: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_REGISTRATION_INVALID_PASSWORD; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ALREADY_EXISTENT_ACCOUNT: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ALREADY_EXISTENT_ACCOUNT; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_VERIFYINFO_INVALID_LOGINTOKEN: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_VERIFYINFO_INVALID_LOGINTOKEN; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_VERIFYINFO_INVALID_USERKEY: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_VERIFYINFO_INVALID_USERKEY; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHANNEL_ENTER_NOT_ALLOWED_PLAYSTATE: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHANNEL_ENTER_NOT_ALLOWED_PLAYSTATE; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_UNEXISTENT_NET_APPLICATION_INFO: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_UNEXISTENT_NET_APPLICATION_INFO; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_INVALID_NET_APPLICATION_INFO: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_INVALID_NET_APPLICATION_INFO; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_MULTIPLE_LOGIN: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_MULTIPLE_LOGIN; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_UNAVAILABLE_CHANGED_PASSWORD: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_UNAVAILABLE_CHANGED_PASSWORD; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_INVALID_DISCONNECT_ROUTE: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_INVALID_DISCONNECT_ROUTE; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ITEMSHOP_LACK_OF_HEIM: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ITEMSHOP_LACK_OF_HEIM; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ITEMSHOP_INVALID_ITEMINFO: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ITEMSHOP_INVALID_ITEMINFO; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CASHSHOP_LACK_OF_P: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CASHSHOP_LACK_OF_P; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CASHSHOP_LACK_OF_M: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CASHSHOP_LACK_OF_M; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CASHSHOP_INVALID_ARTICLEINFO: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CASHSHOP_INVALID_ARTICLEINFO; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CASHSHOP_INSUFFICIENT_QUANTITY: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CASHSHOP_INSUFFICIENT_QUANTITY; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CASHSHOP_INSUFFICIENT_REGISTRABLE_LIMIT: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CASHSHOP_INSUFFICIENT_REGISTRABLE_LIMIT; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CASHSHOP_INVALID_PURCHASELIMIT: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CASHSHOP_INVALID_PURCHASELIMIT; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CASHSHOP_INVALID_PRESENT_CHARACTER: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CASHSHOP_INVALID_PRESENT_CHARACTER; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CASHSHOP_UNAVAILABLE_CHANGE_CHARACTERNAME: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CASHSHOP_UNAVAILABLE_CHANGE_CHARACTERNAME; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_REDEEM_UNAVAILABLE_COUPON: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_REDEEM_UNAVAILABLE_COUPON; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_REDEEM_ALREADY_USED_COUPON: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_REDEEM_ALREADY_USED_COUPON; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_REDEEM_INVALID_COUPON: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_REDEEM_INVALID_COUPON; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_PET_ALREADY_SUMMONED: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_PET_ALREADY_SUMMONED; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_PET_UNREGISTERED_PET: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_PET_UNREGISTERED_PET; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_PET_INVALID_REGISTERITEM: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_PET_INVALID_REGISTERITEM; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_PET_INCORRECT_THIRST_STATE: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_PET_INCORRECT_THIRST_STATE; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_PET_INCORRECT_FATIGUE_STATE: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_PET_INCORRECT_FATIGUE_STATE; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_PET_DIFFERENT_PET_CONTRACT_RANK: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_PET_DIFFERENT_PET_CONTRACT_RANK; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_PET_FULL_PET_EQUIPMENTGRID: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_PET_FULL_PET_EQUIPMENTGRID; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_PET_NOT_FOUND_PET_EQUIPMENTSLOT: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_PET_NOT_FOUND_PET_EQUIPMENTSLOT; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_EMBLEM_PROCESSING_OTHER_ACTION_DOING: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_EMBLEM_PROCESSING_OTHER_ACTION_DOING; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_AUTOEQUIP_INVALID_AUTOEQUIPINFO: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_AUTOEQUIP_INVALID_AUTOEQUIPINFO; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SKILL_INVALID_CHARACTER: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SKILL_INVALID_CHARACTER; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SKILL_DOES_NOT_MATCH_STYLE: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SKILL_DOES_NOT_MATCH_STYLE; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SKILL_INVALID_SLOTINFO: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SKILL_INVALID_SLOTINFO; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SKILL_LACK_OF_SP: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SKILL_LACK_OF_SP; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SKILL_NOT_ENOUGH_GUAGE: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SKILL_NOT_ENOUGH_GUAGE; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_QUEST_INVALID_QUESTINFO: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_QUEST_INVALID_QUESTINFO; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_QUEST_INVALID_CONDITION: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_QUEST_INVALID_CONDITION; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_QUEST_UNAVAILABLE_REWARD: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_QUEST_UNAVAILABLE_REWARD; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_QUEST_FULL_INGRID_QUEST: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_QUEST_FULL_INGRID_QUEST; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_PARTY_ALREADY_PARTY_MEMBER: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_PARTY_ALREADY_PARTY_MEMBER; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_PARTY_HIGH_PARTY_MEMBER_LIMIT: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_PARTY_HIGH_PARTY_MEMBER_LIMIT; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_PARTY_INVALID_INVITATION_CONDITION: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_PARTY_INVALID_INVITATION_CONDITION; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_COMPLEX_INVALID_COMPOSEINFO: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_COMPLEX_INVALID_COMPOSEINFO; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_COMPLEX_FULL_FUSIONGRID: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_COMPLEX_FULL_FUSIONGRID; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_COMPLEX_FULL_ITEM_INVENTORYGRID: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_COMPLEX_FULL_ITEM_INVENTORYGRID; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_COMPLEX_UNAVAILABLE_COMPOSITION_FUSION: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_COMPLEX_UNAVAILABLE_COMPOSITION_FUSION; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_RIDING_PROCESSING_OTHER_ACTION_DOING: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_RIDING_PROCESSING_OTHER_ACTION_DOING; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_WAREHOUSE_PROCESSING_OTHER_ACTION_DOING: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_WAREHOUSE_PROCESSING_OTHER_ACTION_DOING; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_COLLECTION_COLLECTED: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_COLLECTION_COLLECTED; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_COLLECTION_IN_COOLDOWN_TIME: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_COLLECTION_IN_COOLDOWN_TIME; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_REJECTED_ACTION: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_REJECTED_ACTION; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_TRADE_INVALID_RESULT: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_TRADE_INVALID_RESULT; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_TRADE_ALREADY_TRADING: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_TRADE_ALREADY_TRADING; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_TRADE_OTHER_TRADING: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_TRADE_OTHER_TRADING; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DROP_NOT_FOUND_TARGET: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DROP_NOT_FOUND_TARGET; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DROP_NOT_LINKED_DROP_INFO: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DROP_NOT_LINKED_DROP_INFO; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DROP_NOT_ITEM_DROPPER: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DROP_NOT_ITEM_DROPPER; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DROP_NOT_HEIM_DROPPER: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DROP_NOT_HEIM_DROPPER; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DROP_INVALID_DROPPER: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DROP_INVALID_DROPPER; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DROP_FULL_ACCOUNT_INVENTORY_GRID: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DROP_FULL_ACCOUNT_INVENTORY_GRID; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DROP_FULL_INVENTORY_GRID: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DROP_FULL_INVENTORY_GRID; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_MAIL_UNSEND_MAIL: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_MAIL_UNSEND_MAIL; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_MAIL_INVALID_SENDER: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_MAIL_INVALID_SENDER; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_MAIL_INVALID_RECIPIENT: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_MAIL_INVALID_RECIPIENT; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_MAIL_FULL_INVENTORYGRID_IN_RECIPIENT: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_MAIL_FULL_INVENTORYGRID_IN_RECIPIENT; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_AUCTION_INVALID_AUCTION: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_AUCTION_INVALID_AUCTION; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_AUCTION_INVALID_BID: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_AUCTION_INVALID_BID; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_PVP_NON_BATTLEABLE_ACTOR: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_PVP_NON_BATTLEABLE_ACTOR; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_PVP_TARGET_IS_DEAD: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_PVP_TARGET_IS_DEAD; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_PVP_INVALID_TARGET: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_PVP_INVALID_TARGET; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_PVP_UNACCESSIBLE_TARGET: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_PVP_UNACCESSIBLE_TARGET; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_GUILD_INVALID_GUILDNAME: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_GUILD_INVALID_GUILDNAME; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_GUILD_DUPLICATED_GUILDNAME: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_GUILD_DUPLICATED_GUILDNAME; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_GUILD_ALREADY_GUILD_MEMBER: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_GUILD_ALREADY_GUILD_MEMBER; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_MEMBERLIST_INVALID_MEMBERINFO: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_MEMBERLIST_INVALID_MEMBERINFO; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DOPING_PROCESSING_OTHER_ACTION_DOING: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DOPING_PROCESSING_OTHER_ACTION_DOING; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DICEPLAY_PROCESSING_OTHER_DICEPLAY: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DICEPLAY_PROCESSING_OTHER_DICEPLAY; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DICEPLAY_INVALID_STATE: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DICEPLAY_INVALID_STATE; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DICEPLAY_INVALID_INFO: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DICEPLAY_INVALID_INFO; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_RANK_NO_CHARACTER: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_RANK_NO_CHARACTER; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_BLIP_INVALID_CALLER: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_BLIP_INVALID_CALLER; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_BLIP_INVALID_TARGET: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_BLIP_INVALID_TARGET; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_BLIP_INVALID_POSITION: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_BLIP_INVALID_POSITION; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DOMINION_INVALID_INFO: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DOMINION_INVALID_INFO; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DOMINION_ALREADY_REGISTERED_WAR: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DOMINION_ALREADY_REGISTERED_WAR; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_RESTORE_NON_TOGETHER_PARTY: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_RESTORE_NON_TOGETHER_PARTY; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_REGISTERPET_UNAVAILABLE_USE: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_REGISTERPET_UNAVAILABLE_USE; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_INVENTORY_NOT_FOUND_ITEM: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_INVENTORY_NOT_FOUND_ITEM; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DIVORCE_LOW_AFFINITY: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DIVORCE_LOW_AFFINITY; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ODIUM_ACTION_TRIGGERING_BY_HOSTILITY: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ODIUM_ACTION_TRIGGERING_BY_HOSTILITY; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ODIUM_ACTION_TRIGGERING_BY_THEFT: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ODIUM_ACTION_TRIGGERING_BY_THEFT; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ODIUM_ALREADY_ODIUM_ACTION_TRIGGERING: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ODIUM_ALREADY_ODIUM_ACTION_TRIGGERING; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ODIUM_NOT_ODIUM_ACTION_TRIGGERING: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ODIUM_NOT_ODIUM_ACTION_TRIGGERING; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ODIUM_OVER_ROBBING_COUNT: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ODIUM_OVER_ROBBING_COUNT; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ODIUM_ALREADY_ROBBED_MONSTER: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ODIUM_ALREADY_ROBBED_MONSTER; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ODIUM_UNEXISTENT_STEAL_ITEM: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ODIUM_UNEXISTENT_STEAL_ITEM; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ODIUM_UNAVAILABLE_STEAL: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ODIUM_UNAVAILABLE_STEAL; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SOCIALITY_INVALID_ACTION: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SOCIALITY_INVALID_ACTION; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SOCIALITY_NO_ARMOR_OR_HELM: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SOCIALITY_NO_ARMOR_OR_HELM; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_VORTEX_PLAYING_OTHER_GAME: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_VORTEX_PLAYING_OTHER_GAME; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_VORTEX_NOT_CORONATION_POSSIBLE_TERM: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_VORTEX_NOT_CORONATION_POSSIBLE_TERM; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_VORTEX_MOON_MACAROON_NOT_ARRIVED: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_VORTEX_MOON_MACAROON_NOT_ARRIVED; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ALLIANCE_DELETE_ALLIANCE: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ALLIANCE_DELETE_ALLIANCE; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHAT_INVALID_MESSAGEINFO: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHAT_INVALID_MESSAGEINFO; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHAT_RESTRICTED_GM: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHAT_RESTRICTED_GM; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHAT_NOT_PERMITED_CHANNEL: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHAT_NOT_PERMITED_CHANNEL; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHAT_NOT_FOUND_CHANNEL: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHAT_NOT_FOUND_CHANNEL; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHAT_LACK_TO_CHATLINKITEM: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHAT_LACK_TO_CHATLINKITEM; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHAT_NOT_FOUND_CHARACTER: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHAT_NOT_FOUND_CHARACTER; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHAT_BLOCKED_WHISPER: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHAT_BLOCKED_WHISPER; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHAT_OFFTIME_WHISPER: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHAT_OFFTIME_WHISPER; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHAT_REQUIRE_LEVEL_IN_NOTICE: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHAT_REQUIRE_LEVEL_IN_NOTICE; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHAT_REQUIRE_PERMISION: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHAT_REQUIRE_PERMISION; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHAT_BLOCKED_BY_TARGET_GM: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHAT_BLOCKED_BY_TARGET_GM; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHAT_SHUNNING_TARGET: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHAT_SHUNNING_TARGET; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHAT_INAPPROPRIATE_WORD: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHAT_INAPPROPRIATE_WORD; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHAT_MESSAGE_TO_MEGAPHONE_TOO_LONG: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHAT_MESSAGE_TO_MEGAPHONE_TOO_LONG; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHAT_MESSAGE_TO_SUPERPHONE_TOO_LONG: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHAT_MESSAGE_TO_SUPERPHONE_TOO_LONG; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHAT_MESSAGE_TOO_LONG: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHAT_MESSAGE_TOO_LONG; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ETC_NO_NEW_AVAILABLE_ITEMSLOT: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ETC_NO_NEW_AVAILABLE_ITEMSLOT; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ETC_NO_NEW_AVAILABLE_INVENTORYSLOT: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ETC_NO_NEW_AVAILABLE_INVENTORYSLOT; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ETC_NO_NEW_AVAILABLE_BASICCONTENT: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ETC_NO_NEW_AVAILABLE_BASICCONTENT; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ETC_NO_NEW_AVAILABLE_NORMALCONTENT: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ETC_NO_NEW_AVAILABLE_NORMALCONTENT; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ETC_NO_NEW_AVAILABLE_EXTENDEDCONTENT: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ETC_NO_NEW_AVAILABLE_EXTENDEDCONTENT; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ETC_NOT_FOUND_BASE_ITEM_IN_INVENTORY: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ETC_NOT_FOUND_BASE_ITEM_IN_INVENTORY; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ETC_NOT_ROOM_IN_INVENTORY: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ETC_NOT_ROOM_IN_INVENTORY; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ETC_NOT_ENOUGH_MATERIAL_FOR_EXTRACTION: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ETC_NOT_ENOUGH_MATERIAL_FOR_EXTRACTION; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ETC_MALFUNCTION_FROM_EXTRACTING_UPGRADE_ITEM: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ETC_MALFUNCTION_FROM_EXTRACTING_UPGRADE_ITEM; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ETC_INVALID_OPTION_INITIALIZE_ITEM: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ETC_INVALID_OPTION_INITIALIZE_ITEM; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_INPUT_INACTIVATED_ADVENTURE_ENCHANT_SKILL: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_INPUT_INACTIVATED_ADVENTURE_ENCHANT_SKILL; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_INPUT_NOT_EXIST_ENCHANT_INFORMATION: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_INPUT_NOT_EXIST_ENCHANT_INFORMATION; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_INPUT_INVALID_ENCHANT_NEEDED_NPC_CONDITION: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_INPUT_INVALID_ENCHANT_NEEDED_NPC_CONDITION; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LOGIN_UNAVAILABLE_PUCCA_ACCOUNT: result = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LOGIN_UNAVAILABLE_PUCCA_ACCOUNT; break;
                    default: source.ThrowEnumException(typeof(dystopia.protocol.packetresult.PACKETRESULT), wireValue); break;
                }
                value.result = result;
                continue;
            default:
                if (value == null)
                {
                    value = new dystopia.protocol.login.RLinkingAccount();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                source.AppendExtensionData((ProtoBuf.IExtensible)value);
                continue;
        }

        if (value == null)
        {
            value = new dystopia.protocol.login.RLinkingAccount();
            ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }
}
#pragma warning restore CS1591
