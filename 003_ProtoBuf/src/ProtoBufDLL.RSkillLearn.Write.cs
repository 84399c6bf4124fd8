/*
 * Serializes an RSkillLearn message into protobuf wire format through protobuf-net's ProtoWriter,
 * as one Write overload inside a TypeModel subclass. It first rejects any runtime type other than
 * exactly RSkillLearn. It then writes the result enum as field 1 through a switch that admits only
 * the listed values and throws on any other. If character is set, it writes that as
 * length-delimited field 2 by bracketing a call to the Character overload of Write between
 * StartSubItem and EndSubItem. Retained extension data comes last, and each value must follow its
 * field header.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

#pragma warning disable 1591, 0612
#pragma warning disable 618
public sealed partial class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Appends this message's fields to the writer in a fixed order: field 1, then optional field
    /// 2, then extension data. It returns nothing and leaves the writer positioned after the last
    /// byte it wrote. The obj argument must not be null, because obj.GetType() is the first call
    /// and would throw a NullReferenceException before anything is written.
    /// </summary>
    private static void Write(global::dystopia.protocol.character.RSkillLearn obj, global::ProtoBuf.ProtoWriter writer)
    {
        // The test compares types exactly rather than using an is-check, so an instance of a
        // derived type also goes to ThrowUnexpectedSubtype along with the expected and actual
        // types. This method writes only the members handled below, so extra members a subtype
        // declared would otherwise be dropped without notice.
        if(object.ReferenceEquals(obj.GetType(), typeof(global::dystopia.protocol.character.RSkillLearn))) { } else { ThrowUnexpectedSubtype(typeof(global::dystopia.protocol.character.RSkillLearn), obj.GetType()); }
        // The enum is read into a local once, so the switch and the exception in the default
        // branch both see the same value.
        global::dystopia.protocol.packetresult.PACKETRESULT val = obj.result;
        // The header is written unconditionally, so field 1 appears on the wire even when result
        // is 0. Its tag byte is (1 << 3) | 0 = 0x08. It is written before the value is checked, so
        // if the default branch throws, the writer already holds this tag with no value after it.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        // The switch works as a whitelist. Each case writes exactly the integer of its own label,
        // so the value on the wire equals the enum's numeric value. A PACKETRESULT value with no
        // case here, including a member added to the enum later, makes serialization throw rather
        // than emit an unknown number.
        switch(val)
        {
            
            // Zero is written as the single varint byte 0x00, so a result of 0 costs two bytes in
            // total: 0x08 0x00.
            case (global::dystopia.protocol.packetresult.PACKETRESULT)0: global::ProtoBuf.ProtoWriter.WriteInt32((int)0, writer); break;
            
            // In varint mode, protobuf-net's WriteInt32 sign-extends a negative int to 64 bits, so
            // any negative value takes ten bytes. For example, -1 becomes nine 0xFF bytes followed
            // by 0x01, and with the header each negative result costs eleven bytes.
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1): global::ProtoBuf.ProtoWriter.WriteInt32((int)-1, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2): global::ProtoBuf.ProtoWriter.WriteInt32((int)-2, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-3): global::ProtoBuf.ProtoWriter.WriteInt32((int)-3, writer); break;
            
            // The labels jump from -3 to -10. Values -4 through -9 have no case, fall to the
            // default branch and throw.
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-10): global::ProtoBuf.ProtoWriter.WriteInt32((int)-10, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-11): global::ProtoBuf.ProtoWriter.WriteInt32((int)-11, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-12): global::ProtoBuf.ProtoWriter.WriteInt32((int)-12, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-13): global::ProtoBuf.ProtoWriter.WriteInt32((int)-13, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-14): global::ProtoBuf.ProtoWriter.WriteInt32((int)-14, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-15): global::ProtoBuf.ProtoWriter.WriteInt32((int)-15, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-16): global::ProtoBuf.ProtoWriter.WriteInt32((int)-16, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-17): global::ProtoBuf.ProtoWriter.WriteInt32((int)-17, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-18): global::ProtoBuf.ProtoWriter.WriteInt32((int)-18, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-19): global::ProtoBuf.ProtoWriter.WriteInt32((int)-19, writer); break;
            
            // -20 is treated like every other label: the same integer goes out as a ten-byte
            // negative varint. A reader must decode it as int32 or int64 to get -20 back rather
            // than a large unsigned number.
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-20): global::ProtoBuf.ProtoWriter.WriteInt32((int)-20, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-21): global::ProtoBuf.ProtoWriter.WriteInt32((int)-21, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-22): global::ProtoBuf.ProtoWriter.WriteInt32((int)-22, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-23): global::ProtoBuf.ProtoWriter.WriteInt32((int)-23, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-24): global::ProtoBuf.ProtoWriter.WriteInt32((int)-24, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-25): global::ProtoBuf.ProtoWriter.WriteInt32((int)-25, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-26): global::ProtoBuf.ProtoWriter.WriteInt32((int)-26, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-27): global::ProtoBuf.ProtoWriter.WriteInt32((int)-27, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-28): global::ProtoBuf.ProtoWriter.WriteInt32((int)-28, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-29): global::ProtoBuf.ProtoWriter.WriteInt32((int)-29, writer); break;

            // -29 through -38 continue one unbroken run. Every integer from -10 to -38 has its own
            // case, so none in that range throws.
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-30): global::ProtoBuf.ProtoWriter.WriteInt32((int)-30, writer); break;

            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-31): global::ProtoBuf.ProtoWriter.WriteInt32((int)-31, writer); break;

            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-32): global::ProtoBuf.ProtoWriter.WriteInt32((int)-32, writer); break;

            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-33): global::ProtoBuf.ProtoWriter.WriteInt32((int)-33, writer); break;

            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-34): global::ProtoBuf.ProtoWriter.WriteInt32((int)-34, writer); break;

            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-35): global::ProtoBuf.ProtoWriter.WriteInt32((int)-35, writer); break;

            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-36): global::ProtoBuf.ProtoWriter.WriteInt32((int)-36, writer); break;

            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-37): global::ProtoBuf.ProtoWriter.WriteInt32((int)-37, writer); break;

            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-38): global::ProtoBuf.ProtoWriter.WriteInt32((int)-38, writer); break;

            // After -38 the labels skip to -100. Any value from -39 to -99 has no case and reaches
            // the throwing default.
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-100): global::ProtoBuf.ProtoWriter.WriteInt32((int)-100, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-101): global::ProtoBuf.ProtoWriter.WriteInt32((int)-101, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-200): global::ProtoBuf.ProtoWriter.WriteInt32((int)-200, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-201): global::ProtoBuf.ProtoWriter.WriteInt32((int)-201, writer); break;
            
            // The groups that open at -300, -400, -500 and so on hold only a few consecutive
            // members each. For example, -300 through -305 are accepted while -306 throws.
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-300): global::ProtoBuf.ProtoWriter.WriteInt32((int)-300, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-301): global::ProtoBuf.ProtoWriter.WriteInt32((int)-301, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-302): global::ProtoBuf.ProtoWriter.WriteInt32((int)-302, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-303): global::ProtoBuf.ProtoWriter.WriteInt32((int)-303, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-304): global::ProtoBuf.ProtoWriter.WriteInt32((int)-304, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-305): global::ProtoBuf.ProtoWriter.WriteInt32((int)-305, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-400): global::ProtoBuf.ProtoWriter.WriteInt32((int)-400, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-401): global::ProtoBuf.ProtoWriter.WriteInt32((int)-401, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-402): global::ProtoBuf.ProtoWriter.WriteInt32((int)-402, writer); break;
            
            // 500 is the only positive non-zero label. It encodes in two varint bytes: 500 & 0x7F
            // = 0x74, which with the continuation bit becomes 0xF4, then 500 >> 7 = 3 gives 0x03.
            // There is no case for -500, so that value throws, while -501 is accepted.
            case (global::dystopia.protocol.packetresult.PACKETRESULT)500: global::ProtoBuf.ProtoWriter.WriteInt32((int)500, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-501): global::ProtoBuf.ProtoWriter.WriteInt32((int)-501, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-502): global::ProtoBuf.ProtoWriter.WriteInt32((int)-502, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-503): global::ProtoBuf.ProtoWriter.WriteInt32((int)-503, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-504): global::ProtoBuf.ProtoWriter.WriteInt32((int)-504, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-505): global::ProtoBuf.ProtoWriter.WriteInt32((int)-505, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-506): global::ProtoBuf.ProtoWriter.WriteInt32((int)-506, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-507): global::ProtoBuf.ProtoWriter.WriteInt32((int)-507, writer); break;
            
            // -600 and -700 stand alone; neither -601 nor -701 has a case.
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-600): global::ProtoBuf.ProtoWriter.WriteInt32((int)-600, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-700): global::ProtoBuf.ProtoWriter.WriteInt32((int)-700, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-800): global::ProtoBuf.ProtoWriter.WriteInt32((int)-800, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-801): global::ProtoBuf.ProtoWriter.WriteInt32((int)-801, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-802): global::ProtoBuf.ProtoWriter.WriteInt32((int)-802, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-803): global::ProtoBuf.ProtoWriter.WriteInt32((int)-803, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-804): global::ProtoBuf.ProtoWriter.WriteInt32((int)-804, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-900): global::ProtoBuf.ProtoWriter.WriteInt32((int)-900, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-901): global::ProtoBuf.ProtoWriter.WriteInt32((int)-901, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-902): global::ProtoBuf.ProtoWriter.WriteInt32((int)-902, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-903): global::ProtoBuf.ProtoWriter.WriteInt32((int)-903, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1000): global::ProtoBuf.ProtoWriter.WriteInt32((int)-1000, writer); break;
            
            // -1010 follows -1000 with no labels between them, so -1001 through -1009 throw.
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1010): global::ProtoBuf.ProtoWriter.WriteInt32((int)-1010, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1011): global::ProtoBuf.ProtoWriter.WriteInt32((int)-1011, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1110): global::ProtoBuf.ProtoWriter.WriteInt32((int)-1110, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1111): global::ProtoBuf.ProtoWriter.WriteInt32((int)-1111, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1112): global::ProtoBuf.ProtoWriter.WriteInt32((int)-1112, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1113): global::ProtoBuf.ProtoWriter.WriteInt32((int)-1113, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1120): global::ProtoBuf.ProtoWriter.WriteInt32((int)-1120, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1130): global::ProtoBuf.ProtoWriter.WriteInt32((int)-1130, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1140): global::ProtoBuf.ProtoWriter.WriteInt32((int)-1140, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1141): global::ProtoBuf.ProtoWriter.WriteInt32((int)-1141, writer); break;
            
            // From -1110 to -1191 the labels come in small clusters spaced by tens, such as -1170
            // through -1176. Values inside a gap, like -1177, hit the default branch.
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1150): global::ProtoBuf.ProtoWriter.WriteInt32((int)-1150, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1160): global::ProtoBuf.ProtoWriter.WriteInt32((int)-1160, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1161): global::ProtoBuf.ProtoWriter.WriteInt32((int)-1161, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1162): global::ProtoBuf.ProtoWriter.WriteInt32((int)-1162, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1170): global::ProtoBuf.ProtoWriter.WriteInt32((int)-1170, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1171): global::ProtoBuf.ProtoWriter.WriteInt32((int)-1171, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1172): global::ProtoBuf.ProtoWriter.WriteInt32((int)-1172, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1173): global::ProtoBuf.ProtoWriter.WriteInt32((int)-1173, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1174): global::ProtoBuf.ProtoWriter.WriteInt32((int)-1174, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1175): global::ProtoBuf.ProtoWriter.WriteInt32((int)-1175, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1176): global::ProtoBuf.ProtoWriter.WriteInt32((int)-1176, writer); break;

            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1180): global::ProtoBuf.ProtoWriter.WriteInt32((int)-1180, writer); break;

            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1181): global::ProtoBuf.ProtoWriter.WriteInt32((int)-1181, writer); break;

            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1190): global::ProtoBuf.ProtoWriter.WriteInt32((int)-1190, writer); break;

            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1191): global::ProtoBuf.ProtoWriter.WriteInt32((int)-1191, writer); break;

            // Byte length does not grow with magnitude here: -1200 takes the same ten varint bytes
            // as -1, since every negative int32 is sign-extended to 64 bits.
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1200): global::ProtoBuf.ProtoWriter.WriteInt32((int)-1200, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1201): global::ProtoBuf.ProtoWriter.WriteInt32((int)-1201, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1300): global::ProtoBuf.ProtoWriter.WriteInt32((int)-1300, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1301): global::ProtoBuf.ProtoWriter.WriteInt32((int)-1301, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1302): global::ProtoBuf.ProtoWriter.WriteInt32((int)-1302, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1303): global::ProtoBuf.ProtoWriter.WriteInt32((int)-1303, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1400): global::ProtoBuf.ProtoWriter.WriteInt32((int)-1400, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1401): global::ProtoBuf.ProtoWriter.WriteInt32((int)-1401, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1402): global::ProtoBuf.ProtoWriter.WriteInt32((int)-1402, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1500): global::ProtoBuf.ProtoWriter.WriteInt32((int)-1500, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1600): global::ProtoBuf.ProtoWriter.WriteInt32((int)-1600, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1700): global::ProtoBuf.ProtoWriter.WriteInt32((int)-1700, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1701): global::ProtoBuf.ProtoWriter.WriteInt32((int)-1701, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1702): global::ProtoBuf.ProtoWriter.WriteInt32((int)-1702, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1800): global::ProtoBuf.ProtoWriter.WriteInt32((int)-1800, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1900): global::ProtoBuf.ProtoWriter.WriteInt32((int)-1900, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1901): global::ProtoBuf.ProtoWriter.WriteInt32((int)-1901, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1902): global::ProtoBuf.ProtoWriter.WriteInt32((int)-1902, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2000): global::ProtoBuf.ProtoWriter.WriteInt32((int)-2000, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2001): global::ProtoBuf.ProtoWriter.WriteInt32((int)-2001, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2100): global::ProtoBuf.ProtoWriter.WriteInt32((int)-2100, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2200): global::ProtoBuf.ProtoWriter.WriteInt32((int)-2200, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2300): global::ProtoBuf.ProtoWriter.WriteInt32((int)-2300, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2400): global::ProtoBuf.ProtoWriter.WriteInt32((int)-2400, writer); break;
            
            // -2500 through -2506 form a run of seven accepted values; -2507 throws.
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2500): global::ProtoBuf.ProtoWriter.WriteInt32((int)-2500, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2501): global::ProtoBuf.ProtoWriter.WriteInt32((int)-2501, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2502): global::ProtoBuf.ProtoWriter.WriteInt32((int)-2502, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2503): global::ProtoBuf.ProtoWriter.WriteInt32((int)-2503, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2504): global::ProtoBuf.ProtoWriter.WriteInt32((int)-2504, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2505): global::ProtoBuf.ProtoWriter.WriteInt32((int)-2505, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2506): global::ProtoBuf.ProtoWriter.WriteInt32((int)-2506, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2600): global::ProtoBuf.ProtoWriter.WriteInt32((int)-2600, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2700): global::ProtoBuf.ProtoWriter.WriteInt32((int)-2700, writer); break;
            
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2701): global::ProtoBuf.ProtoWriter.WriteInt32((int)-2701, writer); break;

            // -2072, -2073 and -2074 are listed after -2701 rather than in numeric order. C# picks
            // a switch case by value, not by position, and rejects duplicate labels at compile
            // time, so where a label sits has no effect on matching.
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2072): global::ProtoBuf.ProtoWriter.WriteInt32((int)-2072, writer); break;

            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2073): global::ProtoBuf.ProtoWriter.WriteInt32((int)-2073, writer); break;

            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2074): global::ProtoBuf.ProtoWriter.WriteInt32((int)-2074, writer); break;

            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2800): global::ProtoBuf.ProtoWriter.WriteInt32((int)-2800, writer); break;

            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2900): global::ProtoBuf.ProtoWriter.WriteInt32((int)-2900, writer); break;

            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2901): global::ProtoBuf.ProtoWriter.WriteInt32((int)-2901, writer); break;

            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2902): global::ProtoBuf.ProtoWriter.WriteInt32((int)-2902, writer); break;

            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2903): global::ProtoBuf.ProtoWriter.WriteInt32((int)-2903, writer); break;

            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2904): global::ProtoBuf.ProtoWriter.WriteInt32((int)-2904, writer); break;

            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2905): global::ProtoBuf.ProtoWriter.WriteInt32((int)-2905, writer); break;

            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2906): global::ProtoBuf.ProtoWriter.WriteInt32((int)-2906, writer); break;

            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2907): global::ProtoBuf.ProtoWriter.WriteInt32((int)-2907, writer); break;

            // -2900 through -2915 form the longest consecutive run in this range, sixteen values,
            // each written verbatim.
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2908): global::ProtoBuf.ProtoWriter.WriteInt32((int)-2908, writer); break;

            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2909): global::ProtoBuf.ProtoWriter.WriteInt32((int)-2909, writer); break;

            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2910): global::ProtoBuf.ProtoWriter.WriteInt32((int)-2910, writer); break;

            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2911): global::ProtoBuf.ProtoWriter.WriteInt32((int)-2911, writer); break;

            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2912): global::ProtoBuf.ProtoWriter.WriteInt32((int)-2912, writer); break;

            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2913): global::ProtoBuf.ProtoWriter.WriteInt32((int)-2913, writer); break;

            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2914): global::ProtoBuf.ProtoWriter.WriteInt32((int)-2914, writer); break;

            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2915): global::ProtoBuf.ProtoWriter.WriteInt32((int)-2915, writer); break;

            // Every value from -3000 to -3009 has a case; -3010 does not.
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-3000): global::ProtoBuf.ProtoWriter.WriteInt32((int)-3000, writer); break;

            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-3001): global::ProtoBuf.ProtoWriter.WriteInt32((int)-3001, writer); break;

            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-3002): global::ProtoBuf.ProtoWriter.WriteInt32((int)-3002, writer); break;

            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-3003): global::ProtoBuf.ProtoWriter.WriteInt32((int)-3003, writer); break;

            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-3004): global::ProtoBuf.ProtoWriter.WriteInt32((int)-3004, writer); break;

            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-3005): global::ProtoBuf.ProtoWriter.WriteInt32((int)-3005, writer); break;

            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-3006): global::ProtoBuf.ProtoWriter.WriteInt32((int)-3006, writer); break;

            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-3007): global::ProtoBuf.ProtoWriter.WriteInt32((int)-3007, writer); break;

            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-3008): global::ProtoBuf.ProtoWriter.WriteInt32((int)-3008, writer); break;

            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-3009): global::ProtoBuf.ProtoWriter.WriteInt32((int)-3009, writer); break;

            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-3100): global::ProtoBuf.ProtoWriter.WriteInt32((int)-3100, writer); break;

            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-3101): global::ProtoBuf.ProtoWriter.WriteInt32((int)-3101, writer); break;

            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-3102): global::ProtoBuf.ProtoWriter.WriteInt32((int)-3102, writer); break;

            // -3200 is the most negative label, so any result below it throws.
            case (global::dystopia.protocol.packetresult.PACKETRESULT)(-3200): global::ProtoBuf.ProtoWriter.WriteInt32((int)-3200, writer); break;
            
            // ThrowEnumException raises an error naming the unmapped value. Nothing after it runs,
            // so field 2 and the extension data are not written, and the writer's output ends with
            // the bare field-1 tag written above.
            default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, val); break; }
        // When character is null, field 2 is left off the wire entirely, with no header and no
        // empty block. A reader then finds no field 2 at all.
        if((obj.character != null))
        {
            // The property is read once, so the same reference goes to StartSubItem and to the
            // nested Write.
            global::dystopia.protocol.character.Character oneOf = obj.character;
            // The tag byte is (2 << 3) | 2 = 0x12. Wire type String means length-delimited, the
            // protobuf encoding for embedded messages.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            // StartSubItem opens a length-delimited block and returns a token that records where
            // it began. The length of the nested message is not known until its fields are
            // written, so it is filled in later from this token.
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(oneOf, writer);
            // Overload resolution on the Character type selects the Character overload of Write in
            // this partial class. It writes that object's fields into the open block.
            Write(oneOf, writer);
            // EndSubItem uses the matching token to count the bytes written since StartSubItem and
            // set the length prefix. For example, a nested message of 7 bytes gives 0x12 0x07
            // followed by those 7 bytes. Every StartSubItem needs exactly one EndSubItem, closed
            // innermost first, or the writer is left inside the block.
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // AppendExtensionData writes out any fields kept on obj from an earlier deserialization
        // that this model has no member for, so those fields survive a read-then-write round trip.
        // It runs after the known fields, which protobuf readers accept since they do not depend
        // on field order.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
#pragma warning restore 1591, 0612
#pragma warning restore 618
