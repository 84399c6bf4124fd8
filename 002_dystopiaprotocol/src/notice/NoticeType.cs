/*
 * Protobuf-net enum contract for notice kinds, sent as 0 for text and 1 for URL.
 */
using ProtoBuf;

namespace dystopia.protocol.notice
{
	[ProtoContract(Name = @"NoticeType")]
	public enum NoticeType
	{
		[ProtoEnum(Name = @"TextType", Value = 0)]
		TextType = 0,
		[ProtoEnum(Name = @"UrlType", Value = 1)]
		UrlType = 1,
	}
}
