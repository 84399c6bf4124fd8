public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel {
  /// <summary>
  /// Decodes one REvolutionItem message from a protobuf-net reader. It loops over field headers
  /// until the reader reports none are left, then returns the filled object. The caller may pass an
  /// existing instance, which is then updated in place, or null, in which case a new object is
  /// created on demand. The method never returns null. For example, an empty message runs the loop
  /// zero times, and the block after the loop still creates and returns a fresh instance.
  /// </summary>
  private static dystopia.protocol.inventory.REvolutionItem Read(dystopia.protocol.inventory.REvolutionItem instance, ProtoBuf.ProtoReader source) {
    // This temporary starts at the enum's zero value and is shared by every pass through field 1.
    // It is overwritten on each successful decode before being copied to instance.result, so a
    // stale value never reaches the object from an earlier occurrence.
    dystopia.protocol.packetresult.PACKETRESULT tmpResult__obj = default(dystopia.protocol.packetresult.PACKETRESULT);
    int num;
    // ReadFieldHeader returns the next field number, or zero when the current message or sub-item
    // has no more bytes. The loop therefore ends at the message boundary that the caller set up.
    // If this Read is reached through StartSubItem, it stops at the end of that sub-item.
    while ((num = source.ReadFieldHeader()) > 0) {
      int num2;
      // Field numbers 1, 2 and 3 map to result, wallet and evolution_item. Any other number is
      // kept as extension data, not dropped, so the message can be written back without losing
      // fields this class does not model.
      switch (num) {
      case 1: {
        // The instance is created lazily in every branch, just before the first write to it. This
        // lets a caller-supplied instance be reused untouched when one exists. Removing this check
        // from any branch would cause a null dereference on the assignment that follows.
        if (instance == null) {
          global::dystopia.protocol.inventory.REvolutionItem obj = new global::dystopia.protocol.inventory.REvolutionItem();
          // NoteObject registers the new object with the reader before any of its fields are read.
          // protobuf-net uses this for reference tracking, so the object should be registered as
          // soon as it exists. This step is repeated in each creation block below.
          ProtoBuf.ProtoReader.NoteObject(obj, source);
          instance = obj;
        }
        // The enum arrives on the wire as a plain varint int32. Only values listed in the inner
        // switch are accepted. Because each accepted case casts the same number straight back to
        // PACKETRESULT, the stored enum equals the wire integer. For example, -3 is read and
        // stored as (PACKETRESULT)(-3).
        num2 = source.ReadInt32();
        // The switch works as a whitelist, not as a translation table. Every case keeps the number
        // unchanged, and its only job is to reject integers that are not listed. To accept a new
        // result code when decoding, add a matching case here, or the value will reach the default
        // branch and throw.
        switch (num2) {
        // Zero is accepted like any other listed value. Since the temporary also defaults to zero,
        // a message carrying an explicit 0 and a message without field 1 end with the same result,
        // provided the instance started at the enum default.
        case 0: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)0;
          break;
        }
        case -1: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-1);
          break;
        }
        case -2: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-2);
          break;
        }
        case -3: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-3);
          break;
        }
        case -10: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-10);
          break;
        }
        case -11: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-11);
          break;
        }
        case -12: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-12);
          break;
        }
        case -13: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-13);
          break;
        }
        case -14: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-14);
          break;
        }
        case -15: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-15);
          break;
        }
        case -16: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-16);
          break;
        }
        case -17: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-17);
          break;
        }
        case -18: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-18);
          break;
        }
        case -19: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-19);
          break;
        }
        case -20: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-20);
          break;
        }
        case -21: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-21);
          break;
        }
        case -22: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-22);
          break;
        }
        case -23: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-23);
          break;
        }
        case -24: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-24);
          break;
        }
        case -25: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-25);
          break;
        }
        case -26: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-26);
          break;
        }
        case -27: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-27);
          break;
        }
        case -28: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-28);
          break;
        }
        case -29: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-29);
          break;
        }
        case -30: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-30);
          break;
        }
        case -31: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-31);
          break;
        }
        case -32: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-32);
          break;
        }
        case -33: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-33);
          break;
        }
        case -34: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-34);
          break;
        }
        case -35: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-35);
          break;
        }
        case -36: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-36);
          break;
        }
        case -37: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-37);
          break;
        }
        case -38: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-38);
          break;
        }
        case -100: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-100);
          break;
        }
        case -101: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-101);
          break;
        }
        case -200: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-200);
          break;
        }
        case -201: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-201);
          break;
        }
        case -300: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-300);
          break;
        }
        case -301: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-301);
          break;
        }
        case -302: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-302);
          break;
        }
        case -303: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-303);
          break;
        }
        case -304: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-304);
          break;
        }
        case -305: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-305);
          break;
        }
        case -400: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-400);
          break;
        }
        case -401: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-401);
          break;
        }
        case -402: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-402);
          break;
        }
        case 500: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(500);
          break;
        }
        case -501: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-501);
          break;
        }
        case -502: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-502);
          break;
        }
        case -503: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-503);
          break;
        }
        case -504: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-504);
          break;
        }
        case -505: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-505);
          break;
        }
        case -506: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-506);
          break;
        }
        case -507: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-507);
          break;
        }
        case -600: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-600);
          break;
        }
        case -700: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-700);
          break;
        }
        case -800: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-800);
          break;
        }
        case -801: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-801);
          break;
        }
        case -802: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-802);
          break;
        }
        case -803: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-803);
          break;
        }
        case -804: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-804);
          break;
        }
        case -900: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-900);
          break;
        }
        case -901: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-901);
          break;
        }
        case -902: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-902);
          break;
        }
        case -903: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-903);
          break;
        }
        case -1000: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-1000);
          break;
        }
        case -1010: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-1010);
          break;
        }
        case -1011: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-1011);
          break;
        }
        case -1110: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-1110);
          break;
        }
        case -1111: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-1111);
          break;
        }
        case -1112: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-1112);
          break;
        }
        case -1113: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-1113);
          break;
        }
        case -1120: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-1120);
          break;
        }
        case -1130: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-1130);
          break;
        }
        case -1140: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-1140);
          break;
        }
        case -1141: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-1141);
          break;
        }
        case -1150: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-1150);
          break;
        }
        case -1160: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-1160);
          break;
        }
        case -1161: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-1161);
          break;
        }
        case -1162: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-1162);
          break;
        }
        case -1170: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-1170);
          break;
        }
        case -1171: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-1171);
          break;
        }
        case -1172: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-1172);
          break;
        }
        case -1173: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-1173);
          break;
        }
        case -1174: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-1174);
          break;
        }
        case -1175: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-1175);
          break;
        }
        case -1176: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-1176);
          break;
        }
        case -1180: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-1180);
          break;
        }
        case -1181: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-1181);
          break;
        }
        case -1190: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-1190);
          break;
        }
        case -1191: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-1191);
          break;
        }
        case -1200: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-1200);
          break;
        }
        case -1201: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-1201);
          break;
        }
        case -1300: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-1300);
          break;
        }
        case -1301: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-1301);
          break;
        }
        case -1302: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-1302);
          break;
        }
        case -1303: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-1303);
          break;
        }
        case -1400: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-1400);
          break;
        }
        case -1401: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-1401);
          break;
        }
        case -1402: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-1402);
          break;
        }
        case -1500: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-1500);
          break;
        }
        case -1600: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-1600);
          break;
        }
        case -1700: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-1700);
          break;
        }
        case -1701: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-1701);
          break;
        }
        case -1702: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-1702);
          break;
        }
        case -1800: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-1800);
          break;
        }
        case -1900: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-1900);
          break;
        }
        case -1901: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-1901);
          break;
        }
        case -1902: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-1902);
          break;
        }
        case -2000: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-2000);
          break;
        }
        case -2001: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-2001);
          break;
        }
        case -2100: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-2100);
          break;
        }
        case -2200: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-2200);
          break;
        }
        case -2300: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-2300);
          break;
        }
        case -2400: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-2400);
          break;
        }
        case -2500: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-2500);
          break;
        }
        case -2501: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-2501);
          break;
        }
        case -2502: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-2502);
          break;
        }
        case -2503: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-2503);
          break;
        }
        case -2504: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-2504);
          break;
        }
        case -2505: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-2505);
          break;
        }
        case -2506: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-2506);
          break;
        }
        case -2600: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-2600);
          break;
        }
        case -2700: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-2700);
          break;
        }
        case -2701: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-2701);
          break;
        }
        case -2072: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-2072);
          break;
        }
        case -2073: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-2073);
          break;
        }
        case -2074: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-2074);
          break;
        }
        case -2800: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-2800);
          break;
        }
        case -2900: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-2900);
          break;
        }
        case -2901: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-2901);
          break;
        }
        case -2902: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-2902);
          break;
        }
        case -2903: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-2903);
          break;
        }
        case -2904: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-2904);
          break;
        }
        case -2905: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-2905);
          break;
        }
        case -2906: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-2906);
          break;
        }
        case -2907: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-2907);
          break;
        }
        case -2908: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-2908);
          break;
        }
        case -2909: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-2909);
          break;
        }
        case -2910: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-2910);
          break;
        }
        case -2911: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-2911);
          break;
        }
        case -2912: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-2912);
          break;
        }
        case -2913: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-2913);
          break;
        }
        case -2914: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-2914);
          break;
        }
        case -2915: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-2915);
          break;
        }
        case -3000: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-3000);
          break;
        }
        case -3001: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-3001);
          break;
        }
        case -3002: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-3002);
          break;
        }
        case -3003: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-3003);
          break;
        }
        case -3004: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-3004);
          break;
        }
        case -3005: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-3005);
          break;
        }
        case -3006: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-3006);
          break;
        }
        case -3007: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-3007);
          break;
        }
        case -3008: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-3008);
          break;
        }
        case -3009: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-3009);
          break;
        }
        case -3100: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-3100);
          break;
        }
        case -3101: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-3101);
          break;
        }
        case -3102: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-3102);
          break;
        }
        case -3200: {
          tmpResult__obj = (dystopia.protocol.packetresult.PACKETRESULT)(-3200);
          break;
        }
        // Any integer not listed above, whether it is a gap between listed codes or far out of
        // range, reaches ThrowEnumException. That call reports the enum type and the bad value and
        // aborts decoding. The assignment after the switch is then never reached for that value.
        default: {
          source.ThrowEnumException(typeof(dystopia.protocol.packetresult.PACKETRESULT), num2);
          break;
        }
        }
        // This assignment runs only after a value has passed the whitelist. If field 1 appears
        // several times in one message, each occurrence overwrites the last, so the final valid
        // value wins. This follows protobuf's last-one-wins rule for scalar fields.
        instance.result = tmpResult__obj;
        break;
      }
      // Field 2 is a length-delimited nested Wallet message. It is decoded by a Read overload in
      // this class inside a sub-item window, so the nested loop stops at the Wallet's own end.
      case 2: {
        if (instance == null) {
          global::dystopia.protocol.inventory.REvolutionItem obj = new global::dystopia.protocol.inventory.REvolutionItem();
          ProtoBuf.ProtoReader.NoteObject(obj, source);
          instance = obj;
        }
        // The current wallet, which may be null, is passed into the overload instead of a new
        // object. Whatever the overload does with it, only its return value is used below.
        dystopia.protocol.constant.Wallet fieldTmp = instance.wallet;
        // StartSubItem reads the length prefix and limits the reader to that many bytes, returning
        // a token for the matching EndSubItem. Without this, the nested Read would keep consuming
        // the outer message's fields as if they belonged to the Wallet.
        ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
        global::dystopia.protocol.constant.Wallet newField = Read(fieldTmp, source);
        // EndSubItem must receive the token from the matching StartSubItem. It closes the window
        // and restores the outer limit. It must run before the next ReadFieldHeader in this loop,
        // or the outer loop would still be limited to the Wallet's bytes.
        ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
        global::dystopia.protocol.constant.Wallet tmp = newField;
        // The decoded wallet replaces the stored one only when the overload returned a non-null
        // value. A null result leaves the previous wallet, or the null field, as it was. If field
        // 2 repeats, the second occurrence is handed the wallet from the first.
        if (tmp != null) {
          instance.wallet = tmp;
        }
        break;
      }
      // Field 3 follows exactly the same nested pattern as field 2, but for an Item stored in
      // evolution_item. The same pairing of StartSubItem and EndSubItem applies, and so does the
      // rule that only a non-null result is stored.
      case 3: {
        if (instance == null) {
          global::dystopia.protocol.inventory.REvolutionItem obj = new global::dystopia.protocol.inventory.REvolutionItem();
          ProtoBuf.ProtoReader.NoteObject(obj, source);
          instance = obj;
        }
        // The existing evolution_item is passed in, so a repeated field 3 feeds the item produced
        // by the earlier occurrence into the Item overload.
        dystopia.protocol.item.Item fieldTmp = instance.evolution_item;
        ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
        // Inside the sub-item window, the Item overload sees only the nested message's bytes. Its
        // own field loop ends when those bytes run out and does not read into the next field of
        // this REvolutionItem.
        global::dystopia.protocol.item.Item newField = Read(fieldTmp, source);
        ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
        global::dystopia.protocol.item.Item tmp = newField;
        // A null return leaves evolution_item as it was. As with the wallet, a non-null result
        // replaces the stored reference.
        if (tmp != null) {
          instance.evolution_item = tmp;
        }
        break;
      }
      // Unknown field numbers still require an instance, because the extension data is attached to
      // the object. The lazy creation therefore also happens here, even when no modelled field has
      // appeared yet.
      default: {
        if (instance == null) {
          global::dystopia.protocol.inventory.REvolutionItem obj = new global::dystopia.protocol.inventory.REvolutionItem();
          ProtoBuf.ProtoReader.NoteObject(obj, source);
          instance = obj;
        }
        // AppendExtensionData reads the unknown field using the wire type from its header and
        // keeps it with the instance. This consumes the field's bytes, which is what allows the
        // loop to move on to the next header. Skipping this call without consuming the field would
        // leave the reader misplaced.
        source.AppendExtensionData(instance);
        break;
      }
      }
    }
    // This block covers an input that contains no fields at all, for example a zero-length
    // sub-item with a null instance passed in. It makes sure callers always get a registered
    // object back instead of null.
    if (instance == null) {
      global::dystopia.protocol.inventory.REvolutionItem obj = new global::dystopia.protocol.inventory.REvolutionItem();
      ProtoBuf.ProtoReader.NoteObject(obj, source);
      instance = obj;
    }
    // The returned object is the caller's instance when one was supplied, or the one created in
    // whichever branch ran first. Callers that passed null must use this return value, because
    // their own variable is not updated.
    return instance;
  }
  
}
