/*
 * Decodes an RCompleteTutorial message from a protobuf-net ProtoReader and encodes a UserInfo
 * message to a ProtoWriter, as two static members of the ProtoBufDLL TypeModel. Read walks field
 * headers until the reader reports none left. It turns field 1 into a PACKETRESULT through a fixed
 * list of accepted integers, collects field 2 as nested Reward messages, and keeps every other
 * field as extension data. It creates its instance lazily, so a null argument still yields a fresh
 * object, even for an empty message. Write emits the nine UserInfo fields in ascending
 * field-number order, skipping null or empty strings and zero integers, then appends any kept
 * extension data.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;


public sealed partial class ProtoBufDLL : TypeModel {

	// ------- Serialize(Deserialize part.
	private static dystopia.protocol.tutorial.RCompleteTutorial Read(dystopia.protocol.tutorial.RCompleteTutorial instance, ProtoReader source) {
		// Read gets either an existing object to merge into or null, and applies fields in stream
		// order, so when field 1 appears twice the later value wins. result starts at the enum
		// default and is only copied into the instance after a value passes the accepted-value
		// check below.
		dystopia.protocol.packetresult.PACKETRESULT result = default(dystopia.protocol.packetresult.PACKETRESULT);
		int num;
		// ReadFieldHeader returns the next field number, or 0 once the current message or stream
		// ends, which ends the loop. The wire type it reads stays on the reader for the ReadInt32
		// or StartSubItem call that follows.
		while((num=source.ReadFieldHeader()) > 0) {
			
			int num2;
			// Every branch creates the instance before touching it, so an input holding only
			// unknown fields still returns an object carrying their extension data.
			switch(num) {
				case 1:
				if(instance == null) {
					instance = new dystopia.protocol.tutorial.RCompleteTutorial();
					// NoteObject registers the new instance with the reader before any of its
					// fields are filled, which protobuf-net uses to track objects already seen in
					// the stream.
					ProtoReader.NoteObject(instance, source);
				}
				// The raw varint is read as a signed 32-bit value; under standard protobuf int32
				// encoding, negative values such as -1 arrive as ten-byte varints.
				num2 = source.ReadInt32();
				// The do/while(false) exists only so that each matching branch can break straight
				// past the ThrowEnumException call; a value matching no branch falls through to
				// it.
				do {
				// Each branch maps one accepted integer to the same numeric enum value. The checks
				// are independent equality tests, so their order does not change which value is
				// chosen.
				if (num2 == 0) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0; break;
				}
				if (num2 == -1) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x01; break;
				}
				if (num2 == -2) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x02; break;
				}
				if (num2 == -3) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x03; break;
				}
				// The hex literal after 0- has the same magnitude as the tested decimal: 0-0x0A is
				// -10 here, 0-0x64 is -100 and 0-0x012C is -300 further down, so the enum keeps
				// the wire number unchanged.
				if (num2 == -10) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0A; break;
				}
				if (num2 == -11) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0B; break;
				}
				if (num2 == -12) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0C; break;
				}
				if (num2 == -13) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0D; break;
				}
				if (num2 == -14) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0E; break;
				}
				if (num2 == -15) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0F; break;
				}
				if (num2 == -16) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x10; break;
				}
				if (num2 == -17) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x11; break;
				}
				if (num2 == -18) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x12; break;
				}
				if (num2 == -19) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x13; break;
				}
				if (num2 == -20) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x14; break;
				}
				if (num2 == -21) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x15; break;
				}
				if (num2 == -22) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x16; break;
				}
				if (num2 == -23) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x17; break;
				}
				if (num2 == -24) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x18; break;
				}
				if (num2 == -25) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x19; break;
				}
				if (num2 == -26) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x1A; break;
				}
				if (num2 == -27) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x1B; break;
				}
				if (num2 == -28) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x1C; break;
				}
				if (num2 == -29) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x1D; break;
				}
				if (num2 == -30) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x1E; break;
				}
				if (num2 == -31) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x1F; break;
				}
				if (num2 == -32) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x20; break;
				}
				if (num2 == -33) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x21; break;
				}
				if (num2 == -34) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x22; break;
				}
				if (num2 == -35) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x23; break;
				}
				if (num2 == -36) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x24; break;
				}
				if (num2 == -37) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x25; break;
				}
				if (num2 == -38) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x26; break;
				}
				if (num2 == -100) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x64; break;
				}
				if (num2 == -101) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x65; break;
				}
				if (num2 == -200) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0xC8; break;
				}
				if (num2 == -201) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0xC9; break;
				}
				if (num2 == -300) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x012C; break;
				}
				if (num2 == -301) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x012D; break;
				}
				if (num2 == -302) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x012E; break;
				}
				if (num2 == -303) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x012F; break;
				}
				if (num2 == -304) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0130; break;
				}
				if (num2 == -305) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0131; break;
				}
				if (num2 == -400) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0190; break;
				}
				if (num2 == -401) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0191; break;
				}
				if (num2 == -402) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0192; break;
				}
				if (num2 == 500) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)500; break;
				}
				if (num2 == -501) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x01F5; break;
				}
				if (num2 == -502) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x01F6; break;
				}
				if (num2 == -503) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x01F7; break;
				}
				if (num2 == -504) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x01F8; break;
				}
				if (num2 == -505) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x01F9; break;
				}
				if (num2 == -506) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x01FA; break;
				}
				if (num2 == -507) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x01FB; break;
				}
				if (num2 == -600) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0258; break;
				}
				if (num2 == -700) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x02BC; break;
				}
				if (num2 == -800) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0320; break;
				}
				if (num2 == -801) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0321; break;
				}
				if (num2 == -802) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0322; break;
				}
				if (num2 == -803) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0323; break;
				}
				if (num2 == -804) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0324; break;
				}
				if (num2 == -900) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0384; break;
				}
				if (num2 == -901) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0385; break;
				}
				if (num2 == -902) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0386; break;
				}
				if (num2 == -903) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0387; break;
				}
				if (num2 == -1000) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x03E8; break;
				}
				if (num2 == -1010) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x03F2; break;
				}
				if (num2 == -1011) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x03F3; break;
				}
				if (num2 == -1110) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0456; break;
				}
				if (num2 == -1111) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0457; break;
				}
				if (num2 == -1112) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0458; break;
				}
				if (num2 == -1113) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0459; break;
				}
				if (num2 == -1120) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0460; break;
				}
				if (num2 == -1130) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x046A; break;
				}
				if (num2 == -1140) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0474; break;
				}
				if (num2 == -1141) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0475; break;
				}
				if (num2 == -1150) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x047E; break;
				}
				if (num2 == -1160) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0488; break;
				}
				if (num2 == -1161) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0489; break;
				}
				if (num2 == -1162) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x048A; break;
				}
				if (num2 == -1170) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0492; break;
				}
				if (num2 == -1171) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0493; break;
				}
				if (num2 == -1172) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0494; break;
				}
				if (num2 == -1173) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0495; break;
				}
				if (num2 == -1174) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0496; break;
				}
				if (num2 == -1175) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0497; break;
				}
				if (num2 == -1176) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0498; break;
				}
				if (num2 == -1180) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x049C; break;
				}
				if (num2 == -1181) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x049D; break;
				}
				if (num2 == -1190) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x04A6; break;
				}
				if (num2 == -1191) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x04A7; break;
				}
				if (num2 == -1200) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x04B0; break;
				}
				if (num2 == -1201) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x04B1; break;
				}
				if (num2 == -1300) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0514; break;
				}
				if (num2 == -1301) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0515; break;
				}
				if (num2 == -1302) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0516; break;
				}
				if (num2 == -1303) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0517; break;
				}
				if (num2 == -1400) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0578; break;
				}
				if (num2 == -1401) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0579; break;
				}
				if (num2 == -1402) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x057A; break;
				}
				if (num2 == -1500) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x05DC; break;
				}
				if (num2 == -1600) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0640; break;
				}
				if (num2 == -1700) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x06A4; break;
				}
				if (num2 == -1701) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x06A5; break;
				}
				if (num2 == -1702) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x06A6; break;
				}
				if (num2 == -1800) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0708; break;
				}
				if (num2 == -1900) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x076C; break;
				}
				if (num2 == -1901) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x076D; break;
				}
				if (num2 == -1902) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x076E; break;
				}
				if (num2 == -2000) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x07D0; break;
				}
				if (num2 == -2001) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x07D1; break;
				}
				if (num2 == -2100) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0834; break;
				}
				if (num2 == -2200) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0898; break;
				}
				if (num2 == -2300) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x08FC; break;
				}
				if (num2 == -2400) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0960; break;
				}
				if (num2 == -2500) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x09C4; break;
				}
				if (num2 == -2501) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x09C5; break;
				}
				if (num2 == -2502) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x09C6; break;
				}
				if (num2 == -2503) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x09C7; break;
				}
				if (num2 == -2504) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x09C8; break;
				}
				if (num2 == -2505) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x09C9; break;
				}
				if (num2 == -2506) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x09CA; break;
				}
				if (num2 == -2600) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0A28; break;
				}
				if (num2 == -2700) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0A8C; break;
				}
				if (num2 == -2701) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0A8D; break;
				}
				if (num2 == -2072) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0818; break;
				}
				if (num2 == -2073) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0819; break;
				}
				if (num2 == -2074) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x081A; break;
				}
				if (num2 == -2800) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0AF0; break;
				}
				if (num2 == -2900) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0B54; break;
				}
				if (num2 == -2901) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0B55; break;
				}
				if (num2 == -2902) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0B56; break;
				}
				if (num2 == -2903) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0B57; break;
				}
				if (num2 == -2904) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0B58; break;
				}
				if (num2 == -2905) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0B59; break;
				}
				if (num2 == -2906) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0B5A; break;
				}
				if (num2 == -2907) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0B5B; break;
				}
				if (num2 == -2908) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0B5C; break;
				}
				if (num2 == -2909) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0B5D; break;
				}
				if (num2 == -2910) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0B5E; break;
				}
				if (num2 == -2911) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0B5F; break;
				}
				if (num2 == -2912) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0B60; break;
				}
				if (num2 == -2913) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0B61; break;
				}
				if (num2 == -2914) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0B62; break;
				}
				if (num2 == -2915) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0B63; break;
				}
				if (num2 == -3000) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0BB8; break;
				}
				if (num2 == -3001) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0BB9; break;
				}
				if (num2 == -3002) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0BBA; break;
				}
				if (num2 == -3003) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0BBB; break;
				}
				if (num2 == -3004) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0BBC; break;
				}
				if (num2 == -3005) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0BBD; break;
				}
				if (num2 == -3006) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0BBE; break;
				}
				if (num2 == -3007) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0BBF; break;
				}
				if (num2 == -3008) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0BC0; break;
				}
				if (num2 == -3009) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0BC1; break;
				}
				if (num2 == -3100) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0C1C; break;
				}
				if (num2 == -3101) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0C1D; break;
				}
				if (num2 == -3102) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0C1E; break;
				}
				if (num2 == -3200) {
					result = (dystopia.protocol.packetresult.PACKETRESULT)0-0x0C80; break;
				}
				// Any integer outside the list, for example -4 or 1, reaches this call and throws
				// through protobuf-net. The assignment below is then skipped, so the instance's
				// result stays as it was, and the exception leaves Read.
				source.ThrowEnumException(typeof(dystopia.protocol.packetresult.PACKETRESULT), num2);
				} while(false);
				// Reached only after a match, so result here is one of the listed values.
				instance.result = result;
				break;
				
				// Field 2 carries Reward messages as length-delimited entries, one entry per
				// occurrence of the field header.
				case 2:
				if(instance == null) {
					instance = new dystopia.protocol.tutorial.RCompleteTutorial();
					ProtoReader.NoteObject(instance, source);
				}
				// When the instance already holds a rewards list, that list is reused. Entries
				// decoded here are appended after any rewards it held before the call, and a later
				// run of field 2 in the same stream appends rather than replaces.
				List<dystopia.protocol.reward.Reward> _rewards__ = instance.rewards;
				if(_rewards__ == null) _rewards__ = new List<dystopia.protocol.reward.Reward>();
				int _rewardsnum__;
				// The current field number is saved so that the loop below keeps consuming headers
				// only while they repeat this same number.
				_rewardsnum__ = source.FieldNumber;
				// TryReadFieldHeader advances only when the next header carries the saved field
				// number. Three consecutive field-2 entries are therefore read in one pass of this
				// loop, while a different number is left for the outer loop's ReadFieldHeader.
				do {
					List<dystopia.protocol.reward.Reward> list = _rewards__;
					// StartSubItem reads the length prefix and limits the reader to that nested
					// message. The Reward overload of Read is given null so it creates a fresh
					// item. EndSubItem closes the nested message and restores the outer limit. The
					// token must go back to the same reader, after the nested read.
					SubItemToken token = ProtoReader.StartSubItem(source); dystopia.protocol.reward.Reward newItem = Read((dystopia.protocol.reward.Reward)null, source); ProtoReader.EndSubItem(token, source); list.Add(newItem);
				}while(source.TryReadFieldHeader(_rewardsnum__));
				break;
				
				// Field numbers other than 1 and 2 land here, whatever their wire type.
				default:
				if(instance == null) {
					instance = new dystopia.protocol.tutorial.RCompleteTutorial();
					ProtoReader.NoteObject(instance, source);
				}
				// AppendExtensionData copies the unknown field's bytes into the instance's
				// extension store, so they are kept rather than dropped.
				// ProtoWriter.AppendExtensionData can later write them back, as Write below does
				// for UserInfo.
				source.AppendExtensionData(instance);
				break;
				
			}
		}
		// For an empty input the loop runs zero times. This block still returns a new, registered
		// instance with the default result and no rewards decoded.
		if(instance == null) {
			instance = new dystopia.protocol.tutorial.RCompleteTutorial();
			ProtoReader.NoteObject(instance, source);
		}
		// Returns the object passed in when it was non-null, or the one created above.
		return instance;
	}
	// ---------- Serialize(Serialize) part.
	private static void Write(dystopia.protocol.user.UserInfo instance, ProtoWriter dest) {
		// Write requires the exact UserInfo type: an instance of any subclass throws through
		// ThrowUnexpectedSubtype before a single byte is written. A null instance fails earlier,
		// at GetType, with a NullReferenceException.
		if(instance.GetType() != typeof(dystopia.protocol.user.UserInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.user.UserInfo), instance.GetType());
		// Each member is read once into a local and written only when it differs from its default.
		// This keeps the output compact, and a decoder that sees no field falls back to the same
		// default.
		string t_device_platform__ = instance.device_platform;
		// Both null and "" are skipped, so a reader cannot tell them apart; an empty string
		// round-trips as an absent field.
		if(t_device_platform__!=null && t_device_platform__ != "") {
			// WireType.String marks a length-delimited field. WriteString then writes the UTF-8
			// byte count followed by the bytes, so "ab" becomes length 2 and two bytes.
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(t_device_platform__, dest);
		}
		string t_device_model__ = instance.device_model;
		if(t_device_model__!=null && t_device_model__ != "") {
			// Field numbers run 1 to 9 in member order. A decoder matches on these numbers, so
			// changing one breaks compatibility with data already encoded.
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(t_device_model__, dest);
		}
		string t_operation_system__ = instance.operation_system;
		if(t_operation_system__!=null && t_operation_system__ != "") {
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteString(t_operation_system__, dest);
		}
		string t_unique_identifier__ = instance.unique_identifier;
		if(t_unique_identifier__!=null && t_unique_identifier__ != "") {
			ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
			ProtoWriter.WriteString(t_unique_identifier__, dest);
		}
		// Zero is treated as absent, so a device height of 0 produces no bytes at all, while 1080
		// produces the header for field 5 and a two-byte varint.
		int t_device_height__ = instance.device_height;
		if(t_device_height__ != default(int)) {
			// Variant is the varint wire type. Values 0 to 127 take one byte, while a negative
			// height or width is written by WriteInt32 in the ten-byte form.
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(t_device_height__, dest);
		}
		int t_device_width__ = instance.device_width;
		if(t_device_width__ != default(int)) {
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(t_device_width__, dest);
		}
		string t_network__ = instance.network;
		if(t_network__!=null && t_network__ != "") {
			ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
			ProtoWriter.WriteString(t_network__, dest);
		}
		string t_package_name__ = instance.package_name;
		if(t_package_name__!=null && t_package_name__ != "") {
			ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
			ProtoWriter.WriteString(t_package_name__, dest);
		}
		string t_root__ = instance.root;
		if(t_root__!=null && t_root__ != "") {
			ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
			ProtoWriter.WriteString(t_root__, dest);
		}
		// Extension data held on the instance is written after field 9, so unknown fields that a
		// reader stored on this object are emitted again together with the known ones.
		ProtoWriter.AppendExtensionData(instance, dest);
	}

}
