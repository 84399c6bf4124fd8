/*
 * Writes one RDuelNextAllRank instance into a protobuf stream through the ProtoWriter passed in,
 * as part of the partial ProtoBufDLL type model. The exact runtime type is checked first, then the
 * fields go out in ascending field order: field 1 from result, field 2 once per entry of all_rank,
 * field 3 from renewal_time and field 4 from last_page, followed by any extension data the object
 * carries. The result value goes through a switch that lists each permitted enum number and writes
 * it unchanged as a varint; anything else makes the writer throw. Each all_rank entry is written
 * by the Write overload for DuelRanker, wrapped as a nested message between StartSubItem and
 * EndSubItem, so both overloads share the one writer and its position.
 */
using System;

// Serializer for protocol buffers generate by google protocol buffers
// ref : http://code.google.com/p/protobuf/
// 

public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel {
  /// <summary>
  /// Appends the encoding of obj at the writer's current position and keeps no state of its own;
  /// everything lives in the writer. obj is used without a null check, so a null obj fails at the
  /// GetType call before anything is written.
  /// </summary>
  private static void Write(dystopia.protocol.rank.RDuelNextAllRank obj, ProtoBuf.ProtoWriter writer)
  {
    {
      // The comparison is on the exact Type object, not on assignability, so an instance of any
      // class derived from RDuelNextAllRank fails here even though it would pass an "is" test.
      // This writer only knows the four fields listed below, so a derived instance with extra
      // members would otherwise lose them silently.
      if(object.ReferenceEquals(obj.GetType(), typeof(dystopia.protocol.rank.RDuelNextAllRank)) == false)
      {
        // This call reports the mismatch by throwing, and it happens before any field header is
        // written, so a rejected object leaves the writer's output unchanged.
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.rank.RDuelNextAllRank), obj.GetType());
      }
      {
        // Variant is the varint wire type, so the enum in field 1 travels as a plain integer
        // rather than as a name or a length-prefixed value.
        const ProtoBuf.WireType wireType = ProtoBuf.WireType.Variant;
        // The header is written before the value is checked and without any default-value test, so
        // field 1 goes out for every object, including one whose result is 0. With field 1 and
        // wire type 0 the tag is (1 << 3) | 0 = 8, one byte 0x08. If the switch below ends in its
        // default branch, this tag is already in the output when the throw happens.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, wireType, writer);
        // The value is read once into a local, so the switch and the throw in the default branch
        // both use the same value.
        dystopia.protocol.packetresult.PACKETRESULT val = obj.result;
        // Each listed case writes back the same number it matched, so the mapping from enum to
        // wire value is the identity; the switch only acts as a filter of allowed numbers. The
        // compiler rejects duplicate case labels, so each number appears at most once, and the
        // order of the cases has no effect on which one matches.
        switch (val)
        {
          // Zero takes a single varint byte, so an object whose result is 0 costs two bytes for
          // field 1: 0x08 0x00.
          case (dystopia.protocol.packetresult.PACKETRESULT)0:
              ProtoBuf.ProtoWriter.WriteInt32(((int)0), writer);
              break;
            
          // WriteInt32 with a varint wire type sign-extends a negative value to 64 bits, as
          // standard protobuf int32 encoding requires, so -1 is written as ten bytes and field 1
          // takes eleven bytes in total with its tag.
          case (dystopia.protocol.packetresult.PACKETRESULT)(-1):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-1), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-2):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-2), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-3):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-3), writer);
              break;
            
          // The listed numbers are not contiguous: after -3 the next is -10, so a value such as -5
          // has no case and goes to the default branch.
          case (dystopia.protocol.packetresult.PACKETRESULT)(-10):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-10), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-11):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-11), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-12):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-12), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-13):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-13), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-14):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-14), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-15):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-15), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-16):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-16), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-17):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-17), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-18):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-18), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-19):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-19), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-20):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-20), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-21):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-21), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-22):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-22), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-23):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-23), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-24):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-24), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-25):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-25), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-26):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-26), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-27):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-27), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-28):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-28), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-29):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-29), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-30):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-30), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-31):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-31), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-32):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-32), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-33):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-33), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-34):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-34), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-35):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-35), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-36):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-36), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-37):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-37), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-38):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-38), writer);
              break;
            
          // Every negative value costs the same ten bytes on the wire, so -100 here takes as much
          // room as -1 above or -3200 at the end.
          case (dystopia.protocol.packetresult.PACKETRESULT)(-100):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-100), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-101):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-101), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-200):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-200), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-201):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-201), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-300):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-300), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-301):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-301), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-302):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-302), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-303):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-303), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-304):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-304), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-305):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-305), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-400):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-400), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-401):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-401), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-402):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-402), writer);
              break;
            
          // This is one of only two non-negative values in the list, the other being 0. As a
          // varint 500 takes two bytes, 0xF4 0x03, so field 1 is three bytes long for this value
          // compared with eleven for the negative ones.
          case (dystopia.protocol.packetresult.PACKETRESULT)500:
              ProtoBuf.ProtoWriter.WriteInt32(((int)500), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-501):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-501), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-502):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-502), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-503):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-503), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-504):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-504), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-505):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-505), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-506):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-506), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-507):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-507), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-600):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-600), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-700):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-700), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-800):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-800), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-801):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-801), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-802):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-802), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-803):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-803), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-804):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-804), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-900):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-900), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-901):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-901), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-902):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-902), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-903):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-903), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-1000):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-1000), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-1010):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-1010), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-1011):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-1011), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-1110):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-1110), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-1111):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-1111), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-1112):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-1112), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-1113):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-1113), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-1120):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-1120), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-1130):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-1130), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-1140):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-1140), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-1141):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-1141), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-1150):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-1150), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-1160):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-1160), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-1161):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-1161), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-1162):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-1162), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-1170):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-1170), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-1171):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-1171), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-1172):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-1172), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-1173):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-1173), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-1174):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-1174), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-1175):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-1175), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-1176):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-1176), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-1180):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-1180), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-1181):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-1181), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-1190):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-1190), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-1191):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-1191), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-1200):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-1200), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-1201):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-1201), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-1300):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-1300), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-1301):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-1301), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-1302):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-1302), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-1303):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-1303), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-1400):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-1400), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-1401):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-1401), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-1402):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-1402), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-1500):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-1500), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-1600):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-1600), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-1700):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-1700), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-1701):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-1701), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-1702):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-1702), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-1800):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-1800), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-1900):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-1900), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-1901):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-1901), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-1902):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-1902), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-2000):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-2000), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-2001):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-2001), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-2100):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-2100), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-2200):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-2200), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-2300):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-2300), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-2400):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-2400), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-2500):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-2500), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-2501):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-2501), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-2502):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-2502), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-2503):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-2503), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-2504):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-2504), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-2505):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-2505), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-2506):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-2506), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-2600):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-2600), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-2700):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-2700), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-2701):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-2701), writer);
              break;
            
          // These three values sit between -2701 and -2800 in the list but are numerically between
          // -2001 and -2100; since case labels match by value, their place in the switch does not
          // change what is accepted.
          case (dystopia.protocol.packetresult.PACKETRESULT)(-2072):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-2072), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-2073):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-2073), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-2074):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-2074), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-2800):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-2800), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-2900):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-2900), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-2901):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-2901), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-2902):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-2902), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-2903):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-2903), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-2904):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-2904), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-2905):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-2905), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-2906):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-2906), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-2907):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-2907), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-2908):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-2908), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-2909):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-2909), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-2910):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-2910), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-2911):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-2911), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-2912):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-2912), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-2913):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-2913), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-2914):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-2914), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-2915):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-2915), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-3000):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-3000), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-3001):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-3001), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-3002):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-3002), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-3003):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-3003), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-3004):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-3004), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-3005):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-3005), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-3006):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-3006), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-3007):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-3007), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-3008):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-3008), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-3009):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-3009), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-3100):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-3100), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-3101):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-3101), writer);
              break;
            
          case (dystopia.protocol.packetresult.PACKETRESULT)(-3102):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-3102), writer);
              break;
            
          // This is the last listed case. A value added to PACKETRESULT elsewhere is not accepted
          // here until it gets its own case, and until then it reaches the default branch below.
          case (dystopia.protocol.packetresult.PACKETRESULT)(-3200):
              ProtoBuf.ProtoWriter.WriteInt32(((int)-3200), writer);
              break;
            
          // Catches every number not listed above, including values formed by casting an arbitrary
          // int to PACKETRESULT, for example (PACKETRESULT)7.
          default:
              // ThrowEnumException raises an exception for the value, so nothing after the switch
              // runs for this object. The tag from the header call is already in the writer's
              // output by then, so callers should not keep the partially written stream after
              // catching this.
              ProtoBuf.ProtoWriter.ThrowEnumException(writer, val);
              break;
            
        }

      }
      // A null list writes no field-2 record at all. An empty list also writes nothing, because
      // the loop body never runs, so a reader cannot tell a null list from an empty one.
      if((obj.all_rank != null))
      {
        // Each element becomes its own field-2 record, in the list's enumeration order; the
        // records are not packed together. Three rankers give three separate tag, length and body
        // groups.
        foreach (dystopia.protocol.rank.DuelRanker item in obj.all_rank)
        {
          // The String wire type is length-delimited, which is the form used for nested messages
          // as well as for text and bytes.
          const ProtoBuf.WireType wireType = ProtoBuf.WireType.String;
          // With field 2 and wire type 2 the tag is (2 << 3) | 2 = 18, the single byte 0x12,
          // written again before every element.
          ProtoBuf.ProtoWriter.WriteFieldHeader(2, wireType, writer);
          // StartSubItem opens a length-delimited section for this element and returns a token
          // that identifies it. That token must be passed back to EndSubItem with the same writer,
          // and nested sections must be closed in reverse order of opening, or the length prefixes
          // will not match the bodies.
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
          // Overload resolution picks the Write method for DuelRanker from the loop variable's
          // static type, so the nested body is produced by that overload's own field checks,
          // inside the section opened just above.
          Write(item, writer);
          // Closing the section fixes the length of this element's body, so a reader can skip or
          // parse exactly one ranker before the next field-2 tag.
          ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }

      {
        // Fields 3 and 4 follow one pattern: read the int into a local, and write it only when it
        // differs from 0.
        int val = obj.renewal_time;
        // Zero is the protobuf default for int32, so leaving it out loses nothing: a reader that
        // finds no field 3 gets 0. This makes the output for renewal_time = 0 empty and for
        // renewal_time = 5 two bytes.
        if (val != default(int))
        {
          const ProtoBuf.WireType wireType = ProtoBuf.WireType.Variant;
          // With field 3 and wire type 0 the tag is (3 << 3) | 0 = 24, the byte 0x18.
          ProtoBuf.ProtoWriter.WriteFieldHeader(3, wireType, writer);
          // A positive value below 128 fits in one varint byte, so a value of 5 gives the pair
          // 0x18 0x05. A negative value passes the zero test and is written in ten bytes, just as
          // the negative results in field 1 are.
          ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
      }

      {
        int val = obj.last_page;
        // As with field 3, zero is skipped here and any other value, negative included, is
        // written.
        if (val != default(int))
        {
          const ProtoBuf.WireType wireType = ProtoBuf.WireType.Variant;
          // With field 4 and wire type 0 the tag is (4 << 3) | 0 = 32, the byte 0x20, so last_page
          // = 3 comes out as 0x20 0x03.
          ProtoBuf.ProtoWriter.WriteFieldHeader(4, wireType, writer);
          ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
      }

      // Runs after all the known fields, so any extra field data that obj holds (data that did not
      // map to fields 1 to 4) is written back at the end of this message's bytes.
      ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
  }
}
