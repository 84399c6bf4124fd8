/*
 * Serializes a dystopia.protocol.stage.RTrainingList instance into protocol-buffer wire format
 * through a protobuf-net ProtoWriter. The single static Write method first rejects derived types.
 * It then emits field 1 as a varint holding the packet result, and one length-delimited field 2
 * for each element of the training list. Each element's body is handed to the Training overload of
 * Write in the same partial class, and any extension data the object carries is appended last. The
 * order of these writes is the field order on the wire, and the one writer is shared by every
 * nested call, so its StartSubItem and EndSubItem calls must stay paired.
 */
using System;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Writes obj's fields into writer in ascending field-number order; it returns nothing and
	/// reports problems only by throwing. obj must be non-null, because the first step calls
	/// GetType on it and a null reference throws NullReferenceException before any byte is written.
	/// writer is shared with the nested Training writer, so position and open sub-item state carry
	/// across those calls and back.
	/// </summary>
	private static void Write(dystopia.protocol.stage.RTrainingList obj, ProtoBuf.ProtoWriter writer)
	{
		// The check compares exact types rather than using an is-test, so an instance of any class
		// derived from RTrainingList fails here. This method writes only the base class's members,
		// and a subclass's extra members would otherwise be dropped without notice.
		if (!object.ReferenceEquals(((object)obj).GetType(), typeof(dystopia.protocol.stage.RTrainingList)))
		{
			// The library call throws, so the rest of the method is skipped and no bytes for this
			// object reach the stream. Both the expected type and the actual runtime type are
			// passed so the exception can name them.
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.stage.RTrainingList), ((object)obj).GetType());
		}
		// The enum is read once into a local, so the header and the value chosen by the switch
		// below both come from a single read of the field.
		dystopia.protocol.packetresult.PACKETRESULT result = obj.result;
		// Field 1 is written unconditionally, even when result is 0, so the result is always
		// present on the wire. With field number 1 and wire type Variant the tag is (1 << 3) | 0 =
		// 0x08, a single byte.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		// Each case writes the same integer as its label, so for listed values the mapping is the
		// identity. Values absent from the list reach the default branch and are never written as
		// raw numbers. The field-1 header is already in the stream by the time the switch runs.
		switch (result)
		{
			// Zero encodes as the single varint byte 0x00, so a zero result costs two bytes in
			// total together with its tag.
			case (dystopia.protocol.packetresult.PACKETRESULT)(0):
			{
				// The wire value comes from the literal in the call, not from result itself. Each
				// label must stay equal to its argument for a reader to decode the same enum
				// member that was written.
				ProtoBuf.ProtoWriter.WriteInt32(0, writer);
				break;
			}
			// Negative values go through WriteInt32, which under standard protobuf encoding
			// sign-extends to 64 bits rather than zigzag-encoding. -1 therefore becomes ten varint
			// bytes, 0xFF nine times followed by 0x01. A reader must decode field 1 as int32 or an
			// enum, not as sint32.
			case (dystopia.protocol.packetresult.PACKETRESULT)(-1):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-2):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-3):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-3, writer);
				break;
			}
			// The listed values are not contiguous: -4 through -9 have no case. A result cast from
			// such a number, for example (PACKETRESULT)(-5), falls through to default and throws
			// instead of being written.
			case (dystopia.protocol.packetresult.PACKETRESULT)(-10):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-10, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-11):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-11, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-12):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-12, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-13):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-13, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-14):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-14, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-15):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-15, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-16):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-16, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-17):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-17, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-18):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-18, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-19):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-19, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-20):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-20, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-21):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-21, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-22):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-22, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-23):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-23, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-24):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-24, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-25):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-25, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-26):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-26, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-27):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-27, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-28):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-28, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-29):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-29, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-30):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-30, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-31):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-31, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-32):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-32, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-33):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-33, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-34):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-34, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-35):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-35, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-36):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-36, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-37):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-37, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-38):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-38, writer);
				break;
			}
			// From here the labels fall into bands of hundreds with gaps between them. Any number
			// in a gap, such as -150, has no case and takes the default branch.
			case (dystopia.protocol.packetresult.PACKETRESULT)(-100):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-100, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-101):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-101, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-200):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-200, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-201):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-201, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-300):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-300, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-301):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-301, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-302):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-302, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-303):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-303, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-304):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-304, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-305):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-305, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-400):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-400, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-401):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-401, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-402):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-402, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(500):
			{
				ProtoBuf.ProtoWriter.WriteInt32(500, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-501):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-501, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-502):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-502, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-503):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-503, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-504):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-504, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-505):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-505, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-506):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-506, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-507):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-507, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-600):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-600, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-700):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-700, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-800):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-800, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-801):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-801, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-802):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-802, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-803):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-803, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-804):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-804, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-900):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-900, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-901):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-901, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-902):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-902, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-903):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-903, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-1000):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1000, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-1010):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1010, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-1011):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1011, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-1110):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1110, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-1111):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1111, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-1112):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1112, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-1113):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1113, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-1120):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1120, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-1130):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1130, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-1140):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1140, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-1141):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1141, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-1150):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1150, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-1160):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1160, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-1161):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1161, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-1162):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1162, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-1170):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1170, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-1171):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1171, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-1172):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1172, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-1173):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1173, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-1174):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1174, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-1175):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1175, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-1176):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1176, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-1180):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1180, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-1181):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1181, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-1190):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1190, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-1191):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1191, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-1200):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1200, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-1201):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1201, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-1300):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1300, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-1301):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1301, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-1302):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1302, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-1303):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1303, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-1400):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1400, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-1401):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1401, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-1402):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1402, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-1500):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1500, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-1600):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1600, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-1700):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1700, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-1701):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1701, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-1702):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1702, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-1800):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1800, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-1900):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1900, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-1901):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1901, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-1902):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-1902, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-2000):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2000, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-2001):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2001, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-2100):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2100, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-2200):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2200, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-2300):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2300, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-2400):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2400, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-2500):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2500, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-2501):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2501, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-2502):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2502, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-2503):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2503, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-2504):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2504, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-2505):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2505, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-2506):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2506, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-2600):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2600, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-2700):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2700, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-2701):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2701, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-2072):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2072, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-2073):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2073, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-2074):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2074, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-2800):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2800, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-2900):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2900, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-2901):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2901, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-2902):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2902, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-2903):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2903, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-2904):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2904, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-2905):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2905, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-2906):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2906, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-2907):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2907, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-2908):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2908, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-2909):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2909, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-2910):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2910, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-2911):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2911, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-2912):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2912, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-2913):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2913, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-2914):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2914, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-2915):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-2915, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-3000):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-3000, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-3001):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-3001, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-3002):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-3002, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-3003):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-3003, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-3004):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-3004, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-3005):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-3005, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-3006):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-3006, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-3007):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-3007, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-3008):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-3008, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-3009):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-3009, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-3100):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-3100, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-3101):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-3101, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-3102):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-3102, writer);
				break;
			}
			case (dystopia.protocol.packetresult.PACKETRESULT)(-3200):
			{
				ProtoBuf.ProtoWriter.WriteInt32(-3200, writer);
				break;
			}
			default:
			{
				// Any enum value without a case lands here. ThrowEnumException raises a
				// protobuf-net exception carrying the boxed value. By then the field-1 tag is
				// already in the stream with no value after it, so that output should not be used
				// further. The break runs only if the call returns.
				ProtoBuf.ProtoWriter.ThrowEnumException(writer, ((object)(result)));
				break;
			}
		}
		// A null list writes nothing for field 2, and an empty list writes nothing as well, so a
		// reader cannot tell the two apart. The cast to object makes this a plain reference
		// comparison.
		if ((object)obj.training != null)
		{
			// Reading the field once into a local means the loop enumerates one list instance,
			// even if obj.training is reassigned elsewhere during the write.
			System.Collections.Generic.List<dystopia.protocol.training.Training> trainings = obj.training;
			// The list's struct enumerator is used directly. Under List<T> rules, adding or
			// removing elements while this loop runs makes MoveNext throw
			// InvalidOperationException partway through the output.
			System.Collections.Generic.List<dystopia.protocol.training.Training>.Enumerator enumerator = trainings.GetEnumerator();
			// Elements are visited in index order, so wire order matches list order and a reader
			// rebuilds the list in the same order. Duplicate elements are written as separate
			// entries.
			while (enumerator.MoveNext())
			{
				dystopia.protocol.training.Training training = enumerator.Current;
				// Each element gets its own field-2 header, which is how a repeated, non-packed
				// message field is encoded. The tag is (2 << 3) | 2 = 0x12; a list of three
				// elements yields three 0x12-prefixed blocks one after another.
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				// StartSubItem opens a length-prefixed region for this element and returns a token
				// that identifies it. The header must come first, and this token must reach
				// EndSubItem below with no other sub-item left open in between.
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(((object)(training)), writer);
				// Calls the Training overload of Write in this class, which writes the element's
				// own fields into the open region. The global:: qualifier resolves to this same
				// class, so overload resolution picks the Training version by argument type.
				global::ProtoBufDLL.Write(training, writer);
				// Closing the region lets the writer settle this element's length prefix. Skipping
				// it or passing a different token would leave the writer unbalanced for every
				// field written after it.
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		// Runs last, after fields 1 and 2, and writes any extension data the object holds through
		// the IExtensible interface. Unrecognized fields kept from an earlier read are therefore
		// emitted after the known ones.
		ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(obj)), writer);
	}

} // public sealed class ProtoBufDLL : ProtoBuf.Meta.TypeModel
