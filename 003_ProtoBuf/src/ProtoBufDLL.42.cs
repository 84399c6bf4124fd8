#pragma warning disable
using ProtoBuf;

/// <summary>
/// Type model holding a hand-written serializer for the friend-request reply; each case writes
/// protocol-buffer output directly instead of relying on runtime reflection.
/// </summary>
public sealed class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Writes one RFriendRequest to the writer: the result code goes in field 1 as a varint, then
	/// any extension data the message carries. There is no null check, so a null message fails on
	/// the first GetType call.
	/// </summary>
	private static void Write(dystopia.protocol.friend.RFriendRequest a, ProtoWriter b)
	{
		// Only the exact type is accepted. A subclass would carry members this method never
		// writes, so it is rejected rather than written with parts missing.
		if (a.GetType() != typeof(dystopia.protocol.friend.RFriendRequest))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.friend.RFriendRequest), a.GetType());
		}
		// Maps each result name to its fixed number on the wire. The numbers are part of the
		// protocol and must stay as they are; renaming or reordering the enum members must not
		// change any number here. Every case writes the same field 1 header, so field 1 is always
		// written, even for SUCCESS with value 0.
		switch (a.result)
		{
		// SUCCESS is written as 0, which protocol buffers would normally treat as a default and
		// might omit. Writing it anyway means the reader always sees field 1.
		case dystopia.protocol.packetresult.PACKETRESULT.SUCCESS:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			// Field 1 with wire type Varint gives the single header byte 0x08 ((1 << 3) | 0),
			// followed by 0x00 for the value 0.
			ProtoWriter.WriteInt32(0, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_UNKNOWN:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			// Negative values are sign-extended to 64 bits before varint encoding, so every
			// negative code here takes the maximum of 10 bytes. For example, -1 is written as 0x08
			// followed by nine 0xFF bytes and a final 0x01.
			ProtoWriter.WriteInt32(-1, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MALLFORMED:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-2, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_PREVIOUS_FAILED:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-3, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_UNSUPPORTED_VERSION:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			// Codes are grouped into numbered bands, for example -10 to -38 and -100 to -101. The
			// gaps between bands are not values of the enum, so a new member needs its own case
			// with an explicit number.
			ProtoWriter.WriteInt32(-10, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_INVALID_PASSWORD:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-11, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_INVALID_USERNAME:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-12, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_USERNAME_IN_USE:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-13, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_SESSION_EXPIRED:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-14, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_UNEXPECTED_PACKET:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-15, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_INTERNAL:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-16, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_SERVER_OUTDATED:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-17, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_CLIENT_OUTDATED:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-18, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_INVALID_EMAIL:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-19, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_EMAIL_NOT_FOUND:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-20, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_EMAIL_ALREADY_USED:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-21, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_LOGGED_ELSEWHERE:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-22, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_INACTIVE_ACCOUNT:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-23, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_ACCOUNT_CREATION_LIMIT:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-24, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_ACCOUNT_ALREADY_VERIFIED:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-25, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MAIL_FAILURE:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-26, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_BOT_DETECTED:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-27, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_ACCOUNT_BANNED:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-28, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_ACCOUNT_CREATION_DISABLED:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-29, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_INVALID_ACCOUNT:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-30, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_INVALID_FRIEND_WEBHASH:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-31, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_FRIEND_IS_FRIEND:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-32, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_FRIEND_REQUEST_SEND_LIMIT:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-33, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_FRIEND_REQUEST_IS_BLOCKED:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-34, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_FRIEND_REQUEST_YOU_ARE_BLOCKED:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-35, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_FRIEND_ALREADY_FRIENDS:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-36, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_FRIEND_ALREADY_REQESTED:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-37, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_FRIEND_LIMIT:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-38, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_WEBHASH_UNAVAILABLE:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			// Numbers are written explicitly rather than cast from the enum. The wire value
			// depends only on this table, not on the enum's underlying integer.
			ProtoWriter.WriteInt32(-100, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_WEBHASH_DISABLED:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-101, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_BOARD_UNAVAILABLE:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-200, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_BOARD_GROUP_UNAVAILABLE:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-201, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_GROUP_UNAVAILABLE:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-300, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_GROUP_NOT_FOUND:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-301, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_GROUP_INVALID:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-302, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_GROUP_IS_NOT_MEMBER:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-303, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_GROUP_LIMIT:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-304, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_GROUP_IS_MEMBER:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-305, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_FILE_INVALID:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-400, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_FILE_PERMISSION:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-401, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_FILE_ACCESS_DENIED:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-402, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_WEBHASH_ALREADY_EXISTS:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(500, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_BOARD_NAME_INVALID:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-501, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_BOARD_DESCRIPTION_INVALID:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-502, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_BOARD_CATEGORY_INVALID:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-503, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_BOARD_NAME_NOT_UNIQUE:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-504, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_BOARD_HAS_GROUP:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-505, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_BOARD_INVALID_SORT_ORDER:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-506, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.SUCCESS_BOARD_INDEX_CHANGED:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-507, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_BOARD_CATEGORY_SORT_ORDER_INVALID:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-600, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_THREAD_NOT_FOUND:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-700, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_FOLLOW_ALREADY_FOLLOW:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-800, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_FOLLOW_IS_IGNORED:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-801, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_FOLLOW_YOU_ARE_IGNORED:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-802, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_FOLLOW_NOT_FOLLOWING:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-803, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_FOLLOW_LIMIT:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-804, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_IGNORE_ALREADY_IGNORED:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-900, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_IGNORE_IS_FOLLOWED:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-901, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_IGNORE_NOT_IGNORED:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-902, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_IGNORE_LIMIT:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-903, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_POST_NOT_FOUND:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-1000, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_POST_INVALID_WEBHASH_REFERENCE:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-1010, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_POST_INVALID_LINE_COUNT:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-1011, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MESSAGE_UNAVAILABLE:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-1110, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MESSAGE_NOT_FOUND:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-1111, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MESSAGE_TIME_EXCEEDED:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-1112, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MESSAGE_IS_FRIEND:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-1113, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MESSAGE_ALREADY_SENT:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-1120, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MESSAGE_NETWORK_FAILURE:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-1130, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_REPORT_UNAVAILABLE:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-1140, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_REPORT_NOT_FOUND:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-1141, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_CHAT_UNAVAILABLE:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-1150, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_DIRECTORY_UNAVAILABLE:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-1160, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_DIRECTORY_NOT_FOUND:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-1161, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_DIRECTORY_ENTRY_TAKEN:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-1162, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_FILESTORE_UNAVAILABLE:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-1170, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_FILE_NOT_FOUND:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-1171, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_FILE_SIZE_EXCEEDED:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-1172, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_FILE_SLOTS_EXCEEDED:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-1173, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_FILE_CHUNK_INVALID:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-1174, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_FILE_INVALID_SLOT:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-1175, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_FILE_NOT_COMPLETE:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-1176, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_FILE_DECOMPRESSION_EXCEPTION:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-1180, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_FILE_PROVIDER_UNAVAILABLE:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-1181, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_PROVIDER_UNAVAILABLE:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-1190, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_PROVIDER_NOT_FOUND:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-1191, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_ANNOUNCEMENT_UNAVAILABLE:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-1200, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_ANNOUNCEMENT_NOT_FOUND:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-1201, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_JURY_UNAVAILABLE:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-1300, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_JURY_CASE_NOT_FOUND:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-1301, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_JURY_OFFENSE_NOT_FOUND:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-1302, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_JURY_OFFENSE_EXISTS:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-1303, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_COMMENT_UNAVAILABLE:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-1400, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_COMMENT_NOT_FOUND:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-1401, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_COMMENT_INVALID_PARENT_REFERENCE:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-1402, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_DATABASE_FAILURE:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-1500, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_DATA_UNAVAILABLE:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-1600, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_OPERATION_FAILED:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-1700, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_REPORT_REFERENCE_NOT_SPECIFIED:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-1701, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_REPORT_REFERENCE_INVALID:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-1702, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.SUCCESS_MODERATION_OPERATION_PENDING:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-1800, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_OBJECT_UNAVAILABLE:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-1900, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_OBJECT_NOT_FOUND:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-1901, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_OBJECT_NO_OWNER:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-1902, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_ANNOUNCEMENT_INVALID:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-2000, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_ANNOUNCEMENT_EXPIRY_INVALID:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-2001, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MODERATION_UNAVAILABLE:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-2100, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MODERATION_UNKNOWN_ACTION:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-2200, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MODERATION_ACTION_NOT_FOUND:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-2300, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MODERATION_INVALID_BAN_REASON:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-2400, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MODERATION_ALREADY_BANNED:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-2500, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MODERATION_NOT_BANNED:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-2501, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MODERATION_NO_VIOLATION:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-2502, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MODERATION_POLICY_MISMATCH:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-2503, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MODERATION_ACTION_UNAVAILABLE:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-2504, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MODERATION_BAN_IGNORED:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-2505, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_PASSWORD_CHALLENGE_UNAVAILABLE:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-2506, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_CONNECTION_UNAVAILABLE:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-2600, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_CONNECTION_LIMIT:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-2700, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_CONNECTION_LIMIT_VOIP:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-2701, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_REQUEST_LIMIT_POSTS:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-2072, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_REQUEST_LIMIT_MESSAGES:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-2073, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_REQUEST_LIMIT_FILES:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-2074, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_LOGIN_DENIED:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-2800, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_RIGHT_DENIED:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-2900, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_RIGHT_AUTHENTICATION_REQUIRED:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-2901, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_RIGHT_FORBIDDEN:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-2902, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_RIGHT_VERIFICATION_REQUIRED:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-2903, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_RIGHT_ADMIN_ONLY:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-2904, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_RIGHT_MODERATOR_ONLY:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-2905, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_RIGHT_OWNER_ONLY:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-2906, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_RIGHT_EDIT:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-2907, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_RIGHT_LOGIN:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-2908, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_RIGHT_BOARD_CATEGORY_MANAGE:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-2909, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_RIGHT_BAN:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-2910, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_RIGHT_SANCTION:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-2911, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_RIGHT_BOARD_ADD:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-2912, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_RIGHT_BOARD_REMOVE:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-2913, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_RIGHT_BOARD_INDEX:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-2914, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_RIGHT_VERIFY:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-2915, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_INVALID:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-3000, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_OUT:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-3001, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_UNEXPECTED:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-3002, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_TAGS:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-3003, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_SEGMENT_LENGTH_EXCEEDED:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-3004, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_LINE_COUNT_EXCEEDED:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-3005, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_URL_INVALID:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-3006, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_SENTENCE_LINE_LENGTH_EXCEEDED:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-3007, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_MESSAGE_EMPTY:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-3008, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_MESSAGE_TOO_SHORT:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-3009, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_FILE_NOT_EMPTY:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-3100, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_FILE_EMPTY:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-3101, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_FILE_NAME_LENGTH_INVALID:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-3102, b);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_DATE_INVALID:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(-3200, b);
			break;
		// Any result value without a case, such as a new enum member or an integer cast to the
		// enum, ends up here. The field header has already been written when the error is raised,
		// so the output is left partway through a field and should not be sent.
		default:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			// protobuf-net raises an exception that reports the unmapped enum value. Nothing after
			// this point, including the extension data, is written for such a message.
			ProtoWriter.ThrowEnumException(b, a.result);
			break;
		}
		// Extension data is written after the known field, so unknown fields that were kept when
		// the message was read are passed on unchanged. This only happens when the result mapped
		// to a number.
		ProtoWriter.AppendExtensionData(a, b);
	}
}
