using ProtoBuf;
using ProtoBuf.Meta;

namespace Dystopia_Serializer
{
    public sealed partial class ProtoBufDLL : TypeModel
    {
        /// <summary>
        /// Serializes an RFriendAccept as protobuf field 1, the result code, followed by any
        /// extension data the instance carries. The result is always written, including Success, so
        /// a reader never has to fall back to a default for a missing field. The byte layout must
        /// match the matching reader in this serializer, or peers will decode a different result
        /// code.
        /// </summary>
        private static void Write(dystopia.protocol.friend.RFriendAccept a, ProtoWriter b)
        {
            // Exact type match only. This writer knows just the fields of RFriendAccept itself, so
            // a derived instance would silently lose its extra members. Throwing here makes that
            // case fail loudly instead of producing a truncated message.
            if (a.GetType() != typeof(dystopia.protocol.friend.RFriendAccept))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.friend.RFriendAccept), a.GetType());
            }
            // The value read here is the one passed to ThrowEnumException below, so the error
            // reports exactly what the message held.
            dystopia.protocol.packetresult.PACKETRESULT protoBFieldValue = a.result;
            dystopia.protocol.packetresult.PACKETRESULT num = protoBFieldValue;
            // Field number 1 with wire type Variant gives the tag byte (1 << 3) | 0 = 0x08. The
            // header is written before the value is known to be valid, so an unknown result code
            // throws after the tag is already in the writer's output. The caller must discard the
            // buffer in that case.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            dystopia.protocol.packetresult.PACKETRESULT num1 = num;
            // Each enum member maps to a wire number spelled out in its own branch, not to the
            // enum's numeric value in C#. Renumbering the C# enum therefore leaves the wire format
            // unchanged, but adding a member needs a new branch here and in the reader, or it
            // reaches the throw at the end. Example: Success writes 0x08 0x00, two bytes in all.
            if (num1 == dystopia.protocol.packetresult.PACKETRESULT.Success)
            {
                ProtoWriter.WriteInt32((int)0, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.Failed)
            {
                // WriteInt32 with a Variant header sign-extends negative numbers to 64 bits. Every
                // negative code therefore costs ten value bytes: -1 is sent as 0x08 followed by
                // 0xFF ×9 and 0x01, eleven bytes including the tag. Zero and small positive
                // numbers take one value byte.
                ProtoWriter.WriteInt32((int)-1, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_UNKNOWN_PACKET)
            {
                ProtoWriter.WriteInt32((int)-2, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_CONTENTS_EXPIRED)
            {
                ProtoWriter.WriteInt32((int)-3, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_GS_NOT_AVAILABLE)
            {
                ProtoWriter.WriteInt32((int)-10, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_GS_FULL)
            {
                ProtoWriter.WriteInt32((int)-11, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_GAME_WORLD_SVR_FAILD)
            {
                ProtoWriter.WriteInt32((int)-12, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_GAME_WORLD_MAX_USER)
            {
                ProtoWriter.WriteInt32((int)-13, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_GAME_WORLD_JOIN_FAILD)
            {
                ProtoWriter.WriteInt32((int)-14, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_LS_ERROR)
            {
                ProtoWriter.WriteInt32((int)-15, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_DUPLICATION_USER)
            {
                ProtoWriter.WriteInt32((int)-16, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_INVALIDE_FORMAT)
            {
                ProtoWriter.WriteInt32((int)-17, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_DB_ERROR)
            {
                ProtoWriter.WriteInt32((int)-18, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_GS_DB_FULL)
            {
                ProtoWriter.WriteInt32((int)-19, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_GAME_WORLD_ZONE_FULL)
            {
                ProtoWriter.WriteInt32((int)-20, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_GAME_WORLD_WORLD_FULL)
            {
                ProtoWriter.WriteInt32((int)-21, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_INVALIDE_PATH)
            {
                ProtoWriter.WriteInt32((int)-22, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_ALREADY_CONNECTED)
            {
                ProtoWriter.WriteInt32((int)-23, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_INVALIDE_VERSION)
            {
                ProtoWriter.WriteInt32((int)-24, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_USER_BLOCK)
            {
                ProtoWriter.WriteInt32((int)-25, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_NOT_EXIST)
            {
                ProtoWriter.WriteInt32((int)-26, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_NOT_IMPLEMENTED)
            {
                ProtoWriter.WriteInt32((int)-27, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_INVALIDE_CONNECTION_PACKET)
            {
                ProtoWriter.WriteInt32((int)-28, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_INVALIDE_CONNECTION_MODE)
            {
                ProtoWriter.WriteInt32((int)-29, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_NEED_KICK_EXIST_USER)
            {
                ProtoWriter.WriteInt32((int)-30, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_WAIT_CONNECTION)
            {
                ProtoWriter.WriteInt32((int)-31, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_WAIT_GS_CONNECTION)
            {
                ProtoWriter.WriteInt32((int)-32, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_INVALIDE_USER)
            {
                ProtoWriter.WriteInt32((int)-33, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_ALREADY_REGIST)
            {
                ProtoWriter.WriteInt32((int)-34, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_INSERT_USER_FAILED)
            {
                ProtoWriter.WriteInt32((int)-35, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_NOT_FOUND_ACCOUNT)
            {
                ProtoWriter.WriteInt32((int)-36, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_EXIST_ACCOUNT)
            {
                ProtoWriter.WriteInt32((int)-37, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_EXIST_NICK_NAME)
            {
                ProtoWriter.WriteInt32((int)-38, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_ALREADY_EXIST_USER)
            {
                // Codes from here on continue in sparse blocks such as -100, -200 and -300, so
                // gaps in the numbers are expected. A new member needs its own explicit number; it
                // cannot be inferred from its neighbours.
                ProtoWriter.WriteInt32((int)-100, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_ALREADY_INIT)
            {
                ProtoWriter.WriteInt32((int)-101, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_NOT_ENOUGH_SITE)
            {
                ProtoWriter.WriteInt32((int)-200, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_NOT_INIT)
            {
                ProtoWriter.WriteInt32((int)-201, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_INVALIDE_SLOT)
            {
                ProtoWriter.WriteInt32((int)-300, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_SYSTEM_PLAYER)
            {
                ProtoWriter.WriteInt32((int)-301, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_NOT_FOUND_USER)
            {
                ProtoWriter.WriteInt32((int)-302, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_ALREADY_EXIST_CHARACTER)
            {
                ProtoWriter.WriteInt32((int)-303, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_ALREADY_USED_CHARACTER_NAME)
            {
                ProtoWriter.WriteInt32((int)-304, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_OUT_OF_CHARACTER_NUM)
            {
                ProtoWriter.WriteInt32((int)-305, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_FOUND_USER)
            {
                ProtoWriter.WriteInt32((int)-400, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_NOT_DELETE_CHARACTOR)
            {
                ProtoWriter.WriteInt32((int)-401, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_NOT_CHANGE_CANCEL_CHARACTOR)
            {
                ProtoWriter.WriteInt32((int)-402, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_BILLING_PREPARE_PACKAGE)
            {
                // The number written is whatever this branch spells out, whatever its sign.
                // Readers match on the exact integer, so this value must stay identical on both
                // ends.
                ProtoWriter.WriteInt32((int)500, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_BILLING_PURCHASE_NEXCASH_NOITEM)
            {
                ProtoWriter.WriteInt32((int)-501, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_INSUFFICIENT_BONUSCASH_AMOUNT)
            {
                ProtoWriter.WriteInt32((int)-502, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_INSUFFICIENT_NEXCASH_AMOUNT)
            {
                ProtoWriter.WriteInt32((int)-503, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_BILLING_EVENT_ERROR)
            {
                ProtoWriter.WriteInt32((int)-504, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_QUANTITY_LIMITATION_OVER)
            {
                ProtoWriter.WriteInt32((int)-505, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_AID_IS_LOG_ID)
            {
                ProtoWriter.WriteInt32((int)-506, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_NAME_IS_LOG_ID)
            {
                ProtoWriter.WriteInt32((int)-507, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_SYSTEM_ERROR)
            {
                ProtoWriter.WriteInt32((int)-600, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_TRIGGER_CHECK_FAIL)
            {
                ProtoWriter.WriteInt32((int)-700, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_RSC_ERROR_NOSHOP)
            {
                ProtoWriter.WriteInt32((int)-800, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_RSC_ERROR_NEED_NEXCASH)
            {
                ProtoWriter.WriteInt32((int)-801, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_RSC_ERROR_NEED_BONUSCASH)
            {
                ProtoWriter.WriteInt32((int)-802, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_RSC_ERROR_NEED_FIGHTPOINT)
            {
                ProtoWriter.WriteInt32((int)-803, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_RSC_ERROR_NEED_FACTIONPOINT)
            {
                ProtoWriter.WriteInt32((int)-804, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_MALL_INVALIDE_ITEMKEY)
            {
                ProtoWriter.WriteInt32((int)-900, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_MALL_KEYMISSMATCH)
            {
                ProtoWriter.WriteInt32((int)-901, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_MALL_INSUFFICIENT_AMOUNT)
            {
                ProtoWriter.WriteInt32((int)-902, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_MALL_NEW_INFO)
            {
                ProtoWriter.WriteInt32((int)-903, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_INVENTORY_IS_FULL)
            {
                ProtoWriter.WriteInt32((int)-1000, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_INVALID_ITEMTYPE)
            {
                ProtoWriter.WriteInt32((int)-1010, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_NOT_DESTROYABLE)
            {
                ProtoWriter.WriteInt32((int)-1011, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_QUEST_NOT_ACCEPT)
            {
                ProtoWriter.WriteInt32((int)-1110, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_QUEST_EXIST)
            {
                ProtoWriter.WriteInt32((int)-1111, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_QUEST_INVALID)
            {
                ProtoWriter.WriteInt32((int)-1112, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_QUEST_EXPIRE)
            {
                ProtoWriter.WriteInt32((int)-1113, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_DAILY_QUEST_LIMIT)
            {
                ProtoWriter.WriteInt32((int)-1120, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_QUEST_COMPLETED)
            {
                ProtoWriter.WriteInt32((int)-1130, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_TEAM_DONT_HAVE_ALL_MEMBER)
            {
                ProtoWriter.WriteInt32((int)-1140, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_TEAM_DONT_HAVE_ENEMY)
            {
                ProtoWriter.WriteInt32((int)-1141, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_TEAM_QUEST_COMPLETED)
            {
                ProtoWriter.WriteInt32((int)-1150, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_TEAM_ALREADY_INVITED)
            {
                ProtoWriter.WriteInt32((int)-1160, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_TEAM_OVER_MAX_MEMBER)
            {
                ProtoWriter.WriteInt32((int)-1161, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_TEAM_TARGET_OVER_MAX_MEMBER)
            {
                ProtoWriter.WriteInt32((int)-1162, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_TEAM_KICKED)
            {
                ProtoWriter.WriteInt32((int)-1170, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_TEAM_NOT_HOST)
            {
                ProtoWriter.WriteInt32((int)-1171, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_TEAM_ENOUGH_PLAYER)
            {
                ProtoWriter.WriteInt32((int)-1172, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_TEAM_GROUP_SEARCH_COMPLETED)
            {
                ProtoWriter.WriteInt32((int)-1173, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_TEAM_ALREADY_ACCEPTED)
            {
                ProtoWriter.WriteInt32((int)-1174, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_TEAM_INVALIDE_GROUP_INDEX)
            {
                ProtoWriter.WriteInt32((int)-1175, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_TEAM_ALREADY_GROUP_READY)
            {
                ProtoWriter.WriteInt32((int)-1176, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_TEAM_NOT_PRESET)
            {
                ProtoWriter.WriteInt32((int)-1180, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_TEAM_NOT_READY)
            {
                ProtoWriter.WriteInt32((int)-1181, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_FRIEND_INSERT_FAILD)
            {
                ProtoWriter.WriteInt32((int)-1190, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_FRIEND_REMOVE_FAILD)
            {
                ProtoWriter.WriteInt32((int)-1191, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_CHANNEL_EXIST)
            {
                ProtoWriter.WriteInt32((int)-1200, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_CHANNEL_NOT_EXIST)
            {
                ProtoWriter.WriteInt32((int)-1201, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_BEAUTY_EXIST_EMPTY_SLOT)
            {
                ProtoWriter.WriteInt32((int)-1300, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_BEAUTY_DELETE_NOT_EXIST_STYLE)
            {
                ProtoWriter.WriteInt32((int)-1301, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_BEAUTY_MODIFY_NOT_EXIST_STYLE)
            {
                ProtoWriter.WriteInt32((int)-1302, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_BEAUTY_SET_NOT_EXIST_STYLE)
            {
                ProtoWriter.WriteInt32((int)-1303, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_FACTION_COMPLETED_TARGET)
            {
                ProtoWriter.WriteInt32((int)-1400, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_FACTION_INVALIDE_TARGET)
            {
                ProtoWriter.WriteInt32((int)-1401, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_FACTION_INVALIDE_MEMBER)
            {
                ProtoWriter.WriteInt32((int)-1402, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_NOT_COURSE_USE_PERIOD)
            {
                ProtoWriter.WriteInt32((int)-1500, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_INVALID_COURSE_USE_CANDIDATE)
            {
                ProtoWriter.WriteInt32((int)-1600, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_FARM_INVALID_TARGET_RESOURCE)
            {
                ProtoWriter.WriteInt32((int)-1700, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_FARM_INVALID_FARM_STATUS)
            {
                ProtoWriter.WriteInt32((int)-1701, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_FARM_NOT_FINISH_GROWING)
            {
                ProtoWriter.WriteInt32((int)-1702, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_MESSAGE_INVALID_CORP_SERVICE)
            {
                ProtoWriter.WriteInt32((int)-1800, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_NPCSHOP_NOT_EXIST_RAPPELZ_SHOP)
            {
                ProtoWriter.WriteInt32((int)-1900, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_NPCSHOP_EXTEND_OVER_MAX_PERIOD_PERMITTED)
            {
                ProtoWriter.WriteInt32((int)-1901, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_NPCSHOP_EXTEND_NOT_END_PERIOD)
            {
                ProtoWriter.WriteInt32((int)-1902, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_SOUND_ALREADY_PLAYING)
            {
                ProtoWriter.WriteInt32((int)-2000, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_SOUND_NOT_PLAYING)
            {
                ProtoWriter.WriteInt32((int)-2001, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_CHAT_MUTED)
            {
                ProtoWriter.WriteInt32((int)-2100, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_CHAT_BANED)
            {
                ProtoWriter.WriteInt32((int)-2200, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_CHAT_INVALID)
            {
                ProtoWriter.WriteInt32((int)-2300, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_INVALIDE_TARGET_HANDLE)
            {
                ProtoWriter.WriteInt32((int)-2400, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_SCIENCE_NOT_FOUND)
            {
                ProtoWriter.WriteInt32((int)-2500, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_SCIENCE_LACK_OF_SP)
            {
                ProtoWriter.WriteInt32((int)-2501, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_SCIENCE_INVALID_REQ_COND)
            {
                ProtoWriter.WriteInt32((int)-2502, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_SCIENCE_LEVEL_OVER)
            {
                ProtoWriter.WriteInt32((int)-2503, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_SCIENCE_ALREADY_ENABLED)
            {
                ProtoWriter.WriteInt32((int)-2504, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_SCIENCE_ALEADY_DISABLED)
            {
                ProtoWriter.WriteInt32((int)-2505, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_SCIENCE_NOT_ENABLED)
            {
                ProtoWriter.WriteInt32((int)-2506, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_SKILL_NOT_LEARNED)
            {
                ProtoWriter.WriteInt32((int)-2600, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_TRIGGER_NOT_INTERACTIVE)
            {
                ProtoWriter.WriteInt32((int)-2700, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_TRIGGER_NOT_ENOUGH_DEST)
            {
                ProtoWriter.WriteInt32((int)-2701, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_NEXUS_INVALID_NEXUS_ID)
            {
                // Wire numbers are not required to rise with the order of the branches. Only the
                // pairing of member and number matters, and the branch order has no effect on the
                // output.
                ProtoWriter.WriteInt32((int)-2072, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_NEXUS_ALREADY_CONTRIBUTED)
            {
                ProtoWriter.WriteInt32((int)-2073, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_NEXUS_NOT_ACQUIRED)
            {
                ProtoWriter.WriteInt32((int)-2074, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_TRADE_SELL_CANNOT_SELL)
            {
                ProtoWriter.WriteInt32((int)-2800, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_TRADE_BUY_INVALIDE_NPC)
            {
                ProtoWriter.WriteInt32((int)-2900, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_TRADE_BUY_INVALIDE_TRADEITEM)
            {
                ProtoWriter.WriteInt32((int)-2901, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_TRADE_BUY_INVALIDE_TRADEITEM_CNT)
            {
                ProtoWriter.WriteInt32((int)-2902, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_TRADE_BUY_INSUFFICIENT_MONEY)
            {
                ProtoWriter.WriteInt32((int)-2903, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_TRADE_BUY_INSUFFICIENT_INVEN_SPACE)
            {
                ProtoWriter.WriteInt32((int)-2904, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_TRADE_BUY_CANNOT_BUY)
            {
                ProtoWriter.WriteInt32((int)-2905, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_TRADE_BUY_INVALID_PRIVILEGE)
            {
                ProtoWriter.WriteInt32((int)-2906, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_TRADE_BUYBACK_INSUFFICIENT_MONEY)
            {
                ProtoWriter.WriteInt32((int)-2907, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_TRADE_BUYBACK_NOT_EXIST_BUYABLE_ITEM)
            {
                ProtoWriter.WriteInt32((int)-2908, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_NPCSHOP_NOT_AVAILABLE_SALE_ITEM)
            {
                ProtoWriter.WriteInt32((int)-2909, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_TRADE_BUY_PVPPOINT_PRECONDITION_ERR)
            {
                ProtoWriter.WriteInt32((int)-2910, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_NPCSHOP_INVALID_NPCSHOP_CONTROL_TYPE)
            {
                ProtoWriter.WriteInt32((int)-2911, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_NPCSHOP_INVALID_NPC_TYPE)
            {
                ProtoWriter.WriteInt32((int)-2912, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_NPCSHOP_INVALID_REQ_LEVEL)
            {
                ProtoWriter.WriteInt32((int)-2913, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_NPCSHOP_INVALID_SELL_LIMIT)
            {
                ProtoWriter.WriteInt32((int)-2914, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_TRADE_BUY_NOT_EXIST_BUYABLE_ITEM)
            {
                ProtoWriter.WriteInt32((int)-2915, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_DRONE_INVALID_SHORTCUT_SKILLID)
            {
                ProtoWriter.WriteInt32((int)-3000, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_DRONE_INVALID_PROTOTYPEID)
            {
                ProtoWriter.WriteInt32((int)-3001, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_DRONE_INVALID_ENERGYSOURCE_INDEX)
            {
                ProtoWriter.WriteInt32((int)-3002, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_ALREADY_MAX_DRONE_PART_LEVEL)
            {
                ProtoWriter.WriteInt32((int)-3003, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_ALREADY_MAX_DRONE_SKELETON)
            {
                ProtoWriter.WriteInt32((int)-3004, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_ALREADY_MAX_DRONE_SKILL_COUNT)
            {
                ProtoWriter.WriteInt32((int)-3005, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_ALREADY_REFINED_ITEM)
            {
                ProtoWriter.WriteInt32((int)-3006, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_WRONG_REMODEL_LEVEL)
            {
                ProtoWriter.WriteInt32((int)-3007, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_WRONG_DRONE_PART_TYPE)
            {
                ProtoWriter.WriteInt32((int)-3008, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_INACTIVE_SHORTCUT_SKILL)
            {
                ProtoWriter.WriteInt32((int)-3009, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_SET_NEXUS_AMOUNT)
            {
                ProtoWriter.WriteInt32((int)-3100, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_PLAY_INDICATOR)
            {
                ProtoWriter.WriteInt32((int)-3101, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_USABLE_PROPERTY_CALL)
            {
                ProtoWriter.WriteInt32((int)-3102, b);
            }
            else if (num1 == dystopia.protocol.packetresult.PACKETRESULT.PR_CASH_INSUFFICIENT_DRONE_CASH)
            {
                // Last mapped member. Any result value not covered by a branch above falls through
                // to the throw.
                ProtoWriter.WriteInt32((int)-3200, b);
            }
            else
            {
                // Raised for any value with no branch: a member added without a mapping, or an
                // integer cast into the enum that names no member. By this point the field header
                // has already been written, so the partial output cannot be sent as it stands.
                ProtoWriter.ThrowEnumException(b, protoBFieldValue);
            }
            // Extension data is appended after field 1. Unknown fields captured when the object
            // was read are written back out, so passing a message through this code keeps fields
            // it does not understand.
            ProtoWriter.AppendExtensionData(a, b);
        }
    }
}
