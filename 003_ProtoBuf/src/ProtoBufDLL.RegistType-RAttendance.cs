public sealed partial class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Serializes a RegistType as protobuf field 1 with the varint wire type. Only the two enum
	/// values 0 and 1 can be encoded. For value 1 the output is the header for field 1 followed by
	/// the varint 1, and for value 0 it is the header followed by the varint 0. Any other value,
	/// such as 2, reaches ThrowEnumException instead of being written, so callers must pass only
	/// one of those two values.
	/// </summary>
	private static void Write(global::dystopia.protocol.login.RegistType value, global::ProtoBuf.ProtoWriter dest)
	{
		// The header goes to dest before the value is checked. When an unsupported value throws,
		// the field header has already been emitted and the writer holds a partial field.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		// Zero is checked first and written explicitly as 0. The nested branch then handles every
		// non-zero value.
		if (value != 0)
		{
			if (value != (global::dystopia.protocol.login.RegistType)1)
			{
				// Reached for every non-zero value other than 1, including negative ones. Nothing
				// is written for the value itself.
				global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
			}
			else
			{
				// Written as the literal 1 rather than from the enum value, which is the same
				// number because value equals 1 here.
				global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
			}
		}
		else
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
		}
	}

	/// <summary>
	/// Decodes a RegistType from the current field's varint. The incoming value argument is never
	/// read, so the result depends only on the stream: 0 maps to the zero member, 1 maps to the
	/// member with value 1, and any other number, for example 5 or -1, goes to ThrowEnumException.
	/// The caller must have already consumed the field header, because this method reads only the
	/// value.
	/// </summary>
	private static global::dystopia.protocol.login.RegistType Read(global::dystopia.protocol.login.RegistType value, global::ProtoBuf.ProtoReader source)
	{
		global::dystopia.protocol.login.RegistType registType = default(global::dystopia.protocol.login.RegistType);
		// Reads the payload as a 32-bit integer, matching the Variant wire type and the WriteInt32
		// used by the writer, so Write and Read stay symmetric for both legal values.
		int num = source.ReadInt32();
		// The switch acts as a whitelist. Adding a member to RegistType needs a matching case here
		// and in Write, or that member will fail to round-trip.
		switch (num)
		{
		case 0:
			registType = (global::dystopia.protocol.login.RegistType)0;
			break;
		case 1:
			registType = (global::dystopia.protocol.login.RegistType)1;
			break;
		default:
			source.ThrowEnumException(typeof(global::dystopia.protocol.login.RegistType), num);
			break;
		}
		return registType;
	}

	/// <summary>
	/// Deserializes an RAttendance message, merging into the given instance when one is passed and
	/// creating one otherwise. It loops over field headers: field 1 becomes result through a fixed
	/// table of PACKETRESULT codes, field 2 becomes attendance_time, field 3 becomes
	/// attendance_sum, and any other field number is kept as extension data on the object. A field
	/// that appears more than once overwrites its earlier value, and fields absent from the stream
	/// leave the instance's existing values untouched.
	/// </summary>
	private static global::dystopia.protocol.login.RAttendance Read(global::dystopia.protocol.login.RAttendance instance, global::ProtoBuf.ProtoReader source)
	{
		// Scratch holder for the decoded result code. It lives outside the loop but is reassigned
		// by the switch before each use, so its default value never reaches the instance for a
		// listed code.
		global::dystopia.protocol.packetresult.PACKETRESULT packetResult = default(global::dystopia.protocol.packetresult.PACKETRESULT);
		int field;
		// ReadFieldHeader yields the next field number, and a value of zero or less ends the loop,
		// which covers the end of the message. An empty payload skips the loop entirely and goes
		// straight to the null check below.
		while ((field = source.ReadFieldHeader()) > 0)
		{
			// Dispatch is on field number only. The wire type is not checked here, so each case
			// relies on ReadInt32 or AppendExtensionData to consume its field.
			switch (field)
			{
			case 1:
				// Each branch creates the object lazily, only when no instance was passed in, so
				// merging into an existing object keeps the caller's reference. NoteObject
				// registers the fresh object with the reader before any of its fields are filled
				// in.
				if (instance == null)
				{
					global::dystopia.protocol.login.RAttendance objB = new global::dystopia.protocol.login.RAttendance();
					global::ProtoBuf.ProtoReader.NoteObject(objB, source);
					instance = objB;
				}
				// The result code is read as a signed 32-bit integer, so negative codes such as
				// -1010 come through directly with no offset applied.
				int num = source.ReadInt32();
				// Only the numbers listed below are accepted, and they do not form one continuous
				// range. For example, -3 is accepted but -4 through -9 are not, and -38 is
				// accepted but -39 is not. A new PACKETRESULT member must be added as a case here,
				// otherwise any message carrying it fails to deserialize.
				switch (num)
				{
				// 0 maps to the enum's zero member, which is also the value packetResult held
				// before the switch.
				case 0:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)0;
					break;
				case -1:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1);
					break;
				case -2:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2);
					break;
				case -3:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-3);
					break;
				// After -3 the table jumps to -10, so a received -5 falls through to the default
				// branch and throws.
				case -10:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-10);
					break;
				case -11:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-11);
					break;
				case -12:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-12);
					break;
				case -13:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-13);
					break;
				case -14:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-14);
					break;
				case -15:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-15);
					break;
				case -16:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-16);
					break;
				case -17:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-17);
					break;
				case -18:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-18);
					break;
				case -19:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-19);
					break;
				case -20:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-20);
					break;
				case -21:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-21);
					break;
				case -22:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-22);
					break;
				case -23:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-23);
					break;
				case -24:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-24);
					break;
				case -25:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-25);
					break;
				case -26:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-26);
					break;
				case -27:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-27);
					break;
				case -28:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-28);
					break;
				case -29:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-29);
					break;
				case -30:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-30);
					break;
				case -31:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-31);
					break;
				case -32:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-32);
					break;
				case -33:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-33);
					break;
				case -34:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-34);
					break;
				case -35:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-35);
					break;
				case -36:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-36);
					break;
				case -37:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-37);
					break;
				case -38:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-38);
					break;
				// From here codes come in groups by hundreds, each with a few consecutive members.
				// For example, -100 and -101 are accepted but -102 is rejected.
				case -100:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-100);
					break;
				case -101:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-101);
					break;
				case -200:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-200);
					break;
				case -201:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-201);
					break;
				case -300:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-300);
					break;
				case -301:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-301);
					break;
				case -302:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-302);
					break;
				case -303:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-303);
					break;
				case -304:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-304);
					break;
				case -305:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-305);
					break;
				case -400:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-400);
					break;
				case -401:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-401);
					break;
				case -402:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-402);
					break;
				case 500:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)500;
					break;
				case -501:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-501);
					break;
				case -502:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-502);
					break;
				case -503:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-503);
					break;
				case -504:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-504);
					break;
				case -505:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-505);
					break;
				case -506:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-506);
					break;
				case -507:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-507);
					break;
				case -600:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-600);
					break;
				case -700:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-700);
					break;
				case -800:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-800);
					break;
				case -801:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-801);
					break;
				case -802:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-802);
					break;
				case -803:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-803);
					break;
				case -804:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-804);
					break;
				case -900:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-900);
					break;
				case -901:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-901);
					break;
				case -902:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-902);
					break;
				case -903:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-903);
					break;
				// The groups now step by thousands and tens: -1000, -1010 and -1011, then -1110 to
				// -1113, each accepted individually. -1001 is not in the list.
				case -1000:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1000);
					break;
				case -1010:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1010);
					break;
				case -1011:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1011);
					break;
				case -1110:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1110);
					break;
				case -1111:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1111);
					break;
				case -1112:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1112);
					break;
				case -1113:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1113);
					break;
				case -1120:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1120);
					break;
				case -1130:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1130);
					break;
				case -1140:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1140);
					break;
				case -1141:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1141);
					break;
				case -1150:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1150);
					break;
				case -1160:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1160);
					break;
				case -1161:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1161);
					break;
				case -1162:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1162);
					break;
				case -1170:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1170);
					break;
				case -1171:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1171);
					break;
				case -1172:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1172);
					break;
				case -1173:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1173);
					break;
				case -1174:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1174);
					break;
				case -1175:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1175);
					break;
				case -1176:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1176);
					break;
				case -1180:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1180);
					break;
				case -1181:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1181);
					break;
				case -1190:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1190);
					break;
				case -1191:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1191);
					break;
				case -1200:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1200);
					break;
				case -1201:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1201);
					break;
				case -1300:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1300);
					break;
				case -1301:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1301);
					break;
				case -1302:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1302);
					break;
				case -1303:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1303);
					break;
				case -1400:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1400);
					break;
				case -1401:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1401);
					break;
				case -1402:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1402);
					break;
				case -1500:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1500);
					break;
				case -1600:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1600);
					break;
				case -1700:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1700);
					break;
				case -1701:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1701);
					break;
				case -1702:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1702);
					break;
				case -1800:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1800);
					break;
				case -1900:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1900);
					break;
				case -1901:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1901);
					break;
				case -1902:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1902);
					break;
				case -2000:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2000);
					break;
				case -2001:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2001);
					break;
				case -2100:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2100);
					break;
				case -2200:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2200);
					break;
				case -2300:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2300);
					break;
				case -2400:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2400);
					break;
				case -2500:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2500);
					break;
				case -2501:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2501);
					break;
				case -2502:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2502);
					break;
				case -2503:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2503);
					break;
				case -2504:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2504);
					break;
				case -2505:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2505);
					break;
				case -2506:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2506);
					break;
				case -2600:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2600);
					break;
				case -2700:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2700);
					break;
				case -2701:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2701);
					break;
				case -2072:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2072);
					break;
				case -2073:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2073);
					break;
				case -2074:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2074);
					break;
				case -2800:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2800);
					break;
				case -2900:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2900);
					break;
				case -2901:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2901);
					break;
				case -2902:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2902);
					break;
				case -2903:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2903);
					break;
				case -2904:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2904);
					break;
				case -2905:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2905);
					break;
				case -2906:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2906);
					break;
				case -2907:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2907);
					break;
				case -2908:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2908);
					break;
				case -2909:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2909);
					break;
				case -2910:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2910);
					break;
				case -2911:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2911);
					break;
				case -2912:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2912);
					break;
				case -2913:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2913);
					break;
				case -2914:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2914);
					break;
				case -2915:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2915);
					break;
				// -3000 through -3009 form one consecutive block of ten accepted codes.
				case -3000:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-3000);
					break;
				case -3001:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-3001);
					break;
				case -3002:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-3002);
					break;
				case -3003:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-3003);
					break;
				case -3004:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-3004);
					break;
				case -3005:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-3005);
					break;
				case -3006:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-3006);
					break;
				case -3007:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-3007);
					break;
				case -3008:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-3008);
					break;
				case -3009:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-3009);
					break;
				case -3100:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-3100);
					break;
				case -3101:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-3101);
					break;
				case -3102:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-3102);
					break;
				// -3200 is the last accepted code. Any smaller value, such as -3201, reaches the
				// default branch.
				case -3200:
					packetResult = (global::dystopia.protocol.packetresult.PACKETRESULT)(-3200);
					break;
				// Any number not listed, for instance -4 or -3201, is reported through
				// ThrowEnumException with the PACKETRESULT type and the raw number, so a bad code
				// aborts the read instead of being stored.
				default:
					source.ThrowEnumException(typeof(global::dystopia.protocol.packetresult.PACKETRESULT), num);
					break;
				}
				// The decoded code is stored only after the switch, so result is written once for
				// each occurrence of field 1. If field 1 appears twice, the later value wins.
				instance.result = packetResult;
				break;
			// Field 2 is read as a plain int32 with no range check. Whatever integer arrives,
			// including zero or a negative number, is stored in attendance_time.
			case 2:
				if (instance == null)
				{
					global::dystopia.protocol.login.RAttendance objB2 = new global::dystopia.protocol.login.RAttendance();
					global::ProtoBuf.ProtoReader.NoteObject(objB2, source);
					instance = objB2;
				}
				instance.attendance_time = source.ReadInt32();
				break;
			// Field 3 is handled the same way as field 2, storing the raw int32 into
			// attendance_sum without validation.
			case 3:
				if (instance == null)
				{
					global::dystopia.protocol.login.RAttendance objB3 = new global::dystopia.protocol.login.RAttendance();
					global::ProtoBuf.ProtoReader.NoteObject(objB3, source);
					instance = objB3;
				}
				instance.attendance_sum = source.ReadInt32();
				break;
			// Unrecognized field numbers, such as 4, are neither rejected nor dropped.
			// AppendExtensionData stores the field on the instance, which is why the instance must
			// exist first.
			default:
				if (instance == null)
				{
					global::dystopia.protocol.login.RAttendance objB4 = new global::dystopia.protocol.login.RAttendance();
					global::ProtoBuf.ProtoReader.NoteObject(objB4, source);
					instance = objB4;
				}
				source.AppendExtensionData(instance);
				break;
			}
		}
		// Reached with a null instance only when no field was read and none was passed in. A new
		// empty RAttendance is created, so the method never returns null.
		if (instance == null)
		{
			global::dystopia.protocol.login.RAttendance objA = new global::dystopia.protocol.login.RAttendance();
			global::ProtoBuf.ProtoReader.NoteObject(objA, source);
			instance = objA;
		}
		// Returns either the caller's instance, now updated with the fields read, or the newly
		// created one.
		return instance;
	}
}
