/*
 * Deserializes an RRetryInfiltrateStage message from a protobuf reader by reading field headers in
 * a loop and handling each by field number. Field 1 is an int that must match a fixed set of
 * PACKETRESULT values. Field 2 is a nested Wallet read through the Wallet overload of Read. Field
 * 3 is an int retry count, and any other field is kept as extension data. The target object is
 * created lazily and registered with NoteObject before use, and a non-null instance is returned
 * unless the reader throws.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// value may be null or an existing instance to merge into; on an existing instance, fields
	/// absent from the stream keep their current values.
	/// </summary>
	private static dystopia.protocol.stage.RRetryInfiltrateStage Read(dystopia.protocol.stage.RRetryInfiltrateStage value, ProtoBuf.ProtoReader source) {
		dystopia.protocol.packetresult.PACKETRESULT result = default(dystopia.protocol.packetresult.PACKETRESULT);
		int num;
		// ReadFieldHeader yields 0 at the end of the message or of the enclosing sub-item, which
		// ends the loop.
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1:
				// Each case repeats this lazy creation so the object exists before a field is
				// assigned; NoteObject records the new instance with the reader.
				if (value == null) {
					dystopia.protocol.stage.RRetryInfiltrateStage obj = new dystopia.protocol.stage.RRetryInfiltrateStage();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
					value = obj;
				}
				int num2 = source.ReadInt32();
				// Only the listed values are accepted: for example, 0 or -3 is cast and stored,
				// while an unlisted value such as -4 reaches the default branch, where
				// ThrowEnumException is called.
				switch (num2) {
					case 0:
					case -1:
					case -2:
					case -3:
					case -10:
					case -11:
					case -12:
					case -13:
					case -14:
					case -15:
					case -16:
					case -17:
					case -18:
					case -19:
					case -20:
					case -21:
					case -22:
					case -23:
					case -24:
					case -25:
					case -26:
					case -27:
					case -28:
					case -29:
					case -30:
					case -31:
					case -32:
					case -33:
					case -34:
					case -35:
					case -36:
					case -37:
					case -38:
					case -100:
					case -101:
					case -200:
					case -201:
					case -300:
					case -301:
					case -302:
					case -303:
					case -304:
					case -305:
					case -400:
					case -401:
					case -402:
					case 500:
					case -501:
					case -502:
					case -503:
					case -504:
					case -505:
					case -506:
					case -507:
					case -600:
					case -700:
					case -800:
					case -801:
					case -802:
					case -803:
					case -804:
					case -900:
					case -901:
					case -902:
					case -903:
					case -1000:
					case -1010:
					case -1011:
					case -1110:
					case -1111:
					case -1112:
					case -1113:
					case -1120:
					case -1130:
					case -1140:
					case -1141:
					case -1150:
					case -1160:
					case -1161:
					case -1162:
					case -1170:
					case -1171:
					case -1172:
					case -1173:
					case -1174:
					case -1175:
					case -1176:
					case -1180:
					case -1181:
					case -1190:
					case -1191:
					case -1200:
					case -1201:
					case -1300:
					case -1301:
					case -1302:
					case -1303:
					case -1400:
					case -1401:
					case -1402:
					case -1500:
					case -1600:
					case -1700:
					case -1701:
					case -1702:
					case -1800:
					case -1900:
					case -1901:
					case -1902:
					case -2000:
					case -2001:
					case -2100:
					case -2200:
					case -2300:
					case -2400:
					case -2500:
					case -2501:
					case -2502:
					case -2503:
					case -2504:
					case -2505:
					case -2506:
					case -2600:
					case -2700:
					case -2701:
					case -2072:
					case -2073:
					case -2074:
					case -2800:
					case -2900:
					case -2901:
					case -2902:
					case -2903:
					case -2904:
					case -2905:
					case -2906:
					case -2907:
					case -2908:
					case -2909:
					case -2910:
					case -2911:
					case -2912:
					case -2913:
					case -2914:
					case -2915:
					case -3000:
					case -3001:
					case -3002:
					case -3003:
					case -3004:
					case -3005:
					case -3006:
					case -3007:
					case -3008:
					case -3009:
					case -3100:
					case -3101:
					case -3102:
					case -3200:
						result = (dystopia.protocol.packetresult.PACKETRESULT)num2;
						break;
					default:
						source.ThrowEnumException(typeof(dystopia.protocol.packetresult.PACKETRESULT), num2);
						break;
				}
				// If field 1 appears more than once, the last value read wins.
				value.result = result;
				break;
				case 2:
				if (value == null) {
					dystopia.protocol.stage.RRetryInfiltrateStage obj2 = new dystopia.protocol.stage.RRetryInfiltrateStage();
					ProtoBuf.ProtoReader.NoteObject(obj2, source);
					value = obj2;
				}
				// The current wallet is passed in so the nested read can merge into it rather than
				// always building a new one.
				dystopia.protocol.constant.Wallet existingWallet = value.wallet;
				// StartSubItem and EndSubItem bound the nested read to the wallet's bytes; the
				// token must be handed back to EndSubItem after the nested Read finishes.
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				dystopia.protocol.constant.Wallet readWallet = Read(existingWallet, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				dystopia.protocol.constant.Wallet wallet = readWallet;
				// The wallet is assigned only when the nested read returned an object, so a null
				// result leaves the previous wallet in place.
				if (wallet != null)
					value.wallet = wallet;
				break;
				case 3:
				if (value == null) {
					dystopia.protocol.stage.RRetryInfiltrateStage obj4 = new dystopia.protocol.stage.RRetryInfiltrateStage();
					ProtoBuf.ProtoReader.NoteObject(obj4, source);
					value = obj4;
				}
				// num2 is reused here with no range check, so any int, including a negative one,
				// is stored as retry_count.
				num2 = source.ReadInt32();
				value.retry_count = num2;
				break;
				default:
				if (value == null) {
					dystopia.protocol.stage.RRetryInfiltrateStage obj6 = new dystopia.protocol.stage.RRetryInfiltrateStage();
					ProtoBuf.ProtoReader.NoteObject(obj6, source);
					value = obj6;
				}
				// Unrecognised fields are stored on the object instead of being discarded.
				source.AppendExtensionData(value);
				break;
			}
		}
		// An empty message never enters the loop, so a fresh instance is created here to keep the
		// return non-null.
		if (value == null) {
			dystopia.protocol.stage.RRetryInfiltrateStage obj7 = new dystopia.protocol.stage.RRetryInfiltrateStage();
			ProtoBuf.ProtoReader.NoteObject(obj7, source);
			value = obj7;
		}
		return value;
	}
}
