public sealed partial class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Builds or fills in an REnterStage from the reader's current message and returns it. When the
	/// caller passes an existing instance, the fields found are merged into that object: single
	/// message fields are merged into the objects already present, and repeated fields add to the
	/// existing lists. When null is passed, the object is created as soon as the first field is
	/// met, or at the end if the message is empty. Nested messages are read by the other Read
	/// overloads of this class, each inside its own sub-item token.
	/// </summary>
	private static global::dystopia.protocol.stage.REnterStage Read(global::dystopia.protocol.stage.REnterStage instance, global::ProtoBuf.ProtoReader source) {
		// Holds the decoded result code between reading it and storing it. It starts at the enum's
		// zero value and is declared outside the loop, so if field 1 occurs twice the later value
		// overwrites the earlier one in instance.result.
		global::dystopia.protocol.packetresult.PACKETRESULT val = default(global::dystopia.protocol.packetresult.PACKETRESULT);
		// Field number of the header just read; 0 or less ends the loop.
		int field;
		// ReadFieldHeader returns the next field number, or 0 at the end of the stream or of the
		// enclosing sub-item. Each case must consume that field's whole payload before the next
		// call, or the reader would treat payload bytes as a header.
		while ((field = source.ReadFieldHeader()) > 0)
			switch (field) {
				// Field 1 is a varint that must match one of the enum values listed below; values
				// outside the list are not stored.
				case 1: {
					int enumValue;
					// This create-then-NoteObject pair is repeated at the head of every case, so
					// the object exists before any of its members are touched, whichever field
					// arrives first. NoteObject registers the new object with the reader while it
					// is being filled.
					if (instance == null) instance = new global::dystopia.protocol.stage.REnterStage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					// ReadInt32 decodes the varint. Negative values arrive as ten-byte varints, so
					// -1 takes ten bytes on the wire while 500 takes two.
					switch (enumValue = source.ReadInt32()) {
						// Every case casts the same number to the enum and back, so an accepted
						// value is stored unchanged: reading 0 yields result 0, reading -10 yields
						// -10. The switch serves only as a whitelist of accepted numbers.
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)0)): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)0); break;
						// Accepted values are not contiguous. -1, -2 and -3 pass, but -4 through
						// -9 reach the default branch below.
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-1))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-1)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-2))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-2)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-3))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-3)); break;
						// The accepted run -10 to -38 is contiguous, so each value such as -25 is
						// accepted.
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-10))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-10)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-11))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-11)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-12))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-12)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-13))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-13)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-14))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-14)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-15))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-15)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-16))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-16)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-17))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-17)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-18))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-18)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-19))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-19)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-20))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-20)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-21))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-21)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-22))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-22)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-23))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-23)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-24))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-24)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-25))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-25)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-26))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-26)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-27))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-27)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-28))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-28)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-29))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-29)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-30))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-30)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-31))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-31)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-32))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-32)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-33))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-33)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-34))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-34)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-35))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-35)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-36))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-36)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-37))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-37)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-38))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-38)); break;
						// After -38 the list jumps to -100. A value such as -39 or -99 is
						// rejected.
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-100))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-100)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-101))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-101)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-200))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-200)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-201))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-201)); break;
						// From here the accepted numbers cluster in runs per hundred, for example
						// -300 to -305 and -501 to -507. A number inside a gap, such as -306, goes
						// to the default branch.
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-300))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-300)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-301))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-301)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-302))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-302)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-303))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-303)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-304))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-304)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-305))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-305)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-400))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-400)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-401))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-401)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-402))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-402)); break;
						// This entry is positive 500, not negative. Reading 500 stores 500, while
						// -500 matches nothing here and is rejected.
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)500)): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)500); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-501))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-501)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-502))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-502)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-503))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-503)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-504))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-504)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-505))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-505)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-506))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-506)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-507))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-507)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-600))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-600)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-700))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-700)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-800))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-800)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-801))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-801)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-802))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-802)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-803))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-803)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-804))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-804)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-900))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-900)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-901))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-901)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-902))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-902)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-903))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-903)); break;
						// From -1000 the values step through the thousands range, with small runs
						// inside each hundred, such as -1170 to -1176.
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-1000))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-1000)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-1010))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-1010)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-1011))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-1011)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-1110))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-1110)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-1111))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-1111)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-1112))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-1112)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-1113))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-1113)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-1120))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-1120)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-1130))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-1130)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-1140))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-1140)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-1141))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-1141)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-1150))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-1150)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-1160))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-1160)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-1161))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-1161)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-1162))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-1162)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-1170))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-1170)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-1171))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-1171)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-1172))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-1172)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-1173))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-1173)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-1174))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-1174)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-1175))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-1175)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-1176))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-1176)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-1180))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-1180)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-1181))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-1181)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-1190))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-1190)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-1191))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-1191)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-1200))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-1200)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-1201))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-1201)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-1300))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-1300)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-1301))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-1301)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-1302))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-1302)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-1303))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-1303)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-1400))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-1400)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-1401))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-1401)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-1402))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-1402)); break;
						// -1500 and -1600 are single accepted values. -1501 or -1601 would be
						// rejected.
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-1500))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-1500)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-1600))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-1600)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-1700))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-1700)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-1701))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-1701)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-1702))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-1702)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-1800))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-1800)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-1900))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-1900)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-1901))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-1901)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-1902))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-1902)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-2000))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-2000)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-2001))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-2001)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-2100))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-2100)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-2200))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-2200)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-2300))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-2300)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-2400))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-2400)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-2500))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-2500)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-2501))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-2501)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-2502))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-2502)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-2503))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-2503)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-2504))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-2504)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-2505))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-2505)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-2506))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-2506)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-2600))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-2600)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-2700))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-2700)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-2701))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-2701)); break;
						// -2072, -2073 and -2074 are accepted here, out of numeric order. -2071
						// and -2075 are not, since no case lists them.
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-2072))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-2072)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-2073))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-2073)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-2074))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-2074)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-2800))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-2800)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-2900))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-2900)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-2901))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-2901)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-2902))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-2902)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-2903))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-2903)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-2904))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-2904)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-2905))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-2905)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-2906))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-2906)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-2907))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-2907)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-2908))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-2908)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-2909))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-2909)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-2910))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-2910)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-2911))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-2911)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-2912))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-2912)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-2913))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-2913)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-2914))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-2914)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-2915))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-2915)); break;
						// -3000 to -3009 form one run. -3010 is rejected, while -3100 to -3102 are
						// accepted.
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-3000))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-3000)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-3001))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-3001)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-3002))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-3002)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-3003))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-3003)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-3004))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-3004)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-3005))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-3005)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-3006))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-3006)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-3007))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-3007)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-3008))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-3008)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-3009))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-3009)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-3100))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-3100)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-3101))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-3101)); break;
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-3102))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-3102)); break;
						// -3200 is the last accepted value. Anything lower, or any positive number
						// other than 500, goes to default.
						case ((int)((global::dystopia.protocol.packetresult.PACKETRESULT)(-3200))): val = ((global::dystopia.protocol.packetresult.PACKETRESULT)(-3200)); break;
						// An unlisted number is passed to the reader's ThrowEnumException together
						// with the enum type. In protobuf-net this raises an exception, so the
						// assignment below is not reached and the message read stops there.
						default: source.ThrowEnumException(typeof (global::dystopia.protocol.packetresult.PACKETRESULT), enumValue); break;
					}
					// Only reached after a listed value was decoded, so result only ever receives
					// one of the numbers in the switch above.
					instance.result = val;
					break;
				}
				// Field 2 is a repeated int32 that may arrive either packed or as separate
				// entries. Both forms are accepted, and values append to the presets list.
				case 2: {
					if (instance == null) instance = new global::dystopia.protocol.stage.REnterStage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					// The existing list is taken from the instance, so new values are added after
					// any already present rather than replacing them.
					System.Collections.Generic.List<int> list = instance.presets;
					// If the wire type is not String, the values were sent one per header: each
					// ReadInt32 is followed by TryReadFieldHeader, which consumes the next header
					// only when it is field 2 again. For example, headers 2,2,3 read two ints and
					// leave field 3 for the outer loop. If the wire type is String, the values are
					// packed into one length-delimited block: StartSubItem limits reading to that
					// block, HasSubValue reads varints until its end, and EndSubItem checks that
					// the block was fully consumed.
					if (list == null) list = new System.Collections.Generic.List<int>(); if (source.WireType != global::ProtoBuf.WireType.String) { int fieldNumber = source.FieldNumber; do list.Add(source.ReadInt32()); while (source.TryReadFieldHeader(fieldNumber)); } else { global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source); while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) list.Add(source.ReadInt32()); global::ProtoBuf.ProtoReader.EndSubItem(token, source); }
					break;
				}
				// Field 3 is a repeated EnemyDropGold message. Each element is a length-delimited
				// sub-message, and elements are appended to enemyDropGolds.
				case 3: {
					int fieldNumber;
					global::ProtoBuf.SubItemToken token;
					if (instance == null) instance = new global::dystopia.protocol.stage.REnterStage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					// Elements are added to the list already on the instance.
					System.Collections.Generic.List<global::dystopia.protocol.stage.EnemyDropGold> list = instance.enemyDropGolds;
					// Each element gets its own StartSubItem/EndSubItem pair, so the nested Read
					// stops at that element's length instead of running into the next field. Read
					// is called with null, so every element is a fresh object, never merged with
					// an earlier one. The do/while reads consecutive field-3 entries in one pass;
					// TryReadFieldHeader leaves any different header for the outer loop, which
					// brings control back to this case if field 3 reappears later.
					if (list == null) list = new System.Collections.Generic.List<global::dystopia.protocol.stage.EnemyDropGold>(); fieldNumber = source.FieldNumber; do { token = global::ProtoBuf.ProtoReader.StartSubItem(source); global::dystopia.protocol.stage.EnemyDropGold item = Read((global::dystopia.protocol.stage.EnemyDropGold)null, source); global::ProtoBuf.ProtoReader.EndSubItem(token, source); list.Add(item); } while (source.TryReadFieldHeader(fieldNumber));
					break;
				}
				// Field 4 is a repeated EnemyDropReward message. Each element is a separate
				// length-delimited entry, read with the same per-element sub-item pattern as field
				// 3.
				case 4: {
					int fieldNumber;
					global::ProtoBuf.SubItemToken token;
					if (instance == null) instance = new global::dystopia.protocol.stage.REnterStage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					// New elements follow those already in enemyDropRewards.
					System.Collections.Generic.List<global::dystopia.protocol.stage.EnemyDropReward> list = instance.enemyDropRewards;
					// As with field 3, the token pair bounds each element. A null first argument
					// makes the nested Read build a new object per element, and consecutive
					// field-4 headers are consumed here.
					if (list == null) list = new System.Collections.Generic.List<global::dystopia.protocol.stage.EnemyDropReward>(); fieldNumber = source.FieldNumber; do { token = global::ProtoBuf.ProtoReader.StartSubItem(source); global::dystopia.protocol.stage.EnemyDropReward item = Read((global::dystopia.protocol.stage.EnemyDropReward)null, source); global::ProtoBuf.ProtoReader.EndSubItem(token, source); list.Add(item); } while (source.TryReadFieldHeader(fieldNumber));
					break;
				}
				// Field 7 is a single Wallet message. A non-repeated message field merges: the
				// existing wallet, if any, is handed to the nested Read so that fields present on
				// the wire overwrite it while others keep their values.
				case 7: {
					if (instance == null) instance = new global::dystopia.protocol.stage.REnterStage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					// May be null, in which case the nested Read is expected to create the object.
					global::dystopia.protocol.constant.Wallet prop = instance.wallet;
					// Bounds the nested read to the wallet's length prefix; the matching
					// EndSubItem must run before the outer loop reads its next header.
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					// The returned reference replaces the local, since Read may return a newly
					// created object rather than the one passed in.
					prop = Read(prop, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
					global::dystopia.protocol.constant.Wallet val2 = prop;
					// The instance's wallet is only reassigned when the nested Read produced an
					// object; a null result leaves the current value in place.
					if (val2 != null) {
						instance.wallet = val2;
					}
					break;
				}
				// Field 8 is a single Reward message stored in safety_reward, merged the same way
				// as field 7: the existing object is passed in and filled further.
				case 8: {
					if (instance == null) instance = new global::dystopia.protocol.stage.REnterStage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					// Starting from the current safety_reward lets repeated occurrences of field 8
					// merge into one object instead of the last one winning outright.
					global::dystopia.protocol.reward.Reward prop = instance.safety_reward;
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					// The Reward overload of Read is bounded by the token opened just above and
					// closed just below.
					prop = Read(prop, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
					global::dystopia.protocol.reward.Reward val3 = prop;
					// As with the wallet, a null result does not clear an existing safety_reward.
					if (val3 != null) {
						instance.safety_reward = val3;
					}
					break;
				}
				// Field 9 is a repeated Reward message appended to clear_reward. This is the same
				// Reward type as field 8, but each element here is read into a new object.
				case 9: {
					int fieldNumber;
					global::ProtoBuf.SubItemToken token;
					if (instance == null) instance = new global::dystopia.protocol.stage.REnterStage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					// The existing clear_reward list is the one extended.
					System.Collections.Generic.List<global::dystopia.protocol.reward.Reward> list = instance.clear_reward;
					// Same per-element loop as fields 3 and 4. Each entry is length-delimited,
					// read with a null target so it becomes its own object, and consecutive
					// field-9 headers are consumed without returning to the outer switch.
					if (list == null) list = new System.Collections.Generic.List<global::dystopia.protocol.reward.Reward>(); fieldNumber = source.FieldNumber; do { token = global::ProtoBuf.ProtoReader.StartSubItem(source); global::dystopia.protocol.reward.Reward item = Read((global::dystopia.protocol.reward.Reward)null, source); global::ProtoBuf.ProtoReader.EndSubItem(token, source); list.Add(item); } while (source.TryReadFieldHeader(fieldNumber));
					break;
				}
				// Any field number without a case above, such as 5 or 6, lands here. The instance
				// is still created first so the data has somewhere to go.
				default: {
					if (instance == null) instance = new global::dystopia.protocol.stage.REnterStage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					// AppendExtensionData reads the unknown field's payload and keeps it in the
					// instance's extension store rather than discarding it. This consumes the
					// payload, so the next header read starts at the right place.
					source.AppendExtensionData(instance);
					break;
				}
			}
		// Covers a message with no fields at all, where the loop body never ran. The caller still
		// receives a non-null object, registered with the reader in the same way as in the cases
		// above.
		if (instance == null) instance = new global::dystopia.protocol.stage.REnterStage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		// Returns either the caller's object, now merged with the new data, or the one created
		// during the read.
		return instance;
	}
}
