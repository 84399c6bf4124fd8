/*
 * Serializes a gift-take response into protobuf wire format through protobuf-net's ProtoWriter, as
 * a static member of the ProtoBufDLL type model. Field 1 carries the result enum as a varint, and
 * only values in a fixed list are accepted. Fields 2, 3 and 4 are repeated, length-delimited
 * sub-messages taken from three collections. Each element is nested by a StartSubItem, Write,
 * EndSubItem sequence that must stay balanced on the shared writer. Fields go out in ascending
 * number order, followed by any extension data the object carries.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : TypeModel
{
private static void Write(dystopia.protocol.gift.RGiftsTake obj, ProtoWriter writer)
{
// The exact-type check rejects subclasses, because this writer only knows the fields of the base
// class and would silently drop anything a subtype adds. A null obj fails here on GetType with a
// NullReferenceException before anything is written.
if ((object)(obj.GetType()) != (object)(typeof(dystopia.protocol.gift.RGiftsTake))) TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.gift.RGiftsTake), obj.GetType()); var x = obj.@result;

{
// The field 1 header is written unconditionally, so the result is emitted even when it is 0.
ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
// Only the listed enum values are accepted, and each is written as the identical Int32. For
// example, a result of -1010 hits its case and writes int32 -1010. Under standard protobuf varint
// encoding, a negative int32 is sign-extended to 64 bits and occupies ten bytes on the wire.
dystopia.protocol.packetresult.PACKETRESULT tmp = x;switch ((int)tmp) {
case 0: ProtoWriter.WriteInt32(0, writer); break;
case -1: ProtoWriter.WriteInt32(-1, writer); break;
case -2: ProtoWriter.WriteInt32(-2, writer); break;
case -3: ProtoWriter.WriteInt32(-3, writer); break;
case -10: ProtoWriter.WriteInt32(-10, writer); break;
case -11: ProtoWriter.WriteInt32(-11, writer); break;
case -12: ProtoWriter.WriteInt32(-12, writer); break;
case -13: ProtoWriter.WriteInt32(-13, writer); break;
case -14: ProtoWriter.WriteInt32(-14, writer); break;
case -15: ProtoWriter.WriteInt32(-15, writer); break;
case -16: ProtoWriter.WriteInt32(-16, writer); break;
case -17: ProtoWriter.WriteInt32(-17, writer); break;
case -18: ProtoWriter.WriteInt32(-18, writer); break;
case -19: ProtoWriter.WriteInt32(-19, writer); break;
case -20: ProtoWriter.WriteInt32(-20, writer); break;
case -21: ProtoWriter.WriteInt32(-21, writer); break;
case -22: ProtoWriter.WriteInt32(-22, writer); break;
case -23: ProtoWriter.WriteInt32(-23, writer); break;
case -24: ProtoWriter.WriteInt32(-24, writer); break;
case -25: ProtoWriter.WriteInt32(-25, writer); break;
case -26: ProtoWriter.WriteInt32(-26, writer); break;
case -27: ProtoWriter.WriteInt32(-27, writer); break;
case -28: ProtoWriter.WriteInt32(-28, writer); break;
case -29: ProtoWriter.WriteInt32(-29, writer); break;
case -30: ProtoWriter.WriteInt32(-30, writer); break;
case -31: ProtoWriter.WriteInt32(-31, writer); break;
case -32: ProtoWriter.WriteInt32(-32, writer); break;
case -33: ProtoWriter.WriteInt32(-33, writer); break;
case -34: ProtoWriter.WriteInt32(-34, writer); break;
case -35: ProtoWriter.WriteInt32(-35, writer); break;
case -36: ProtoWriter.WriteInt32(-36, writer); break;
case -37: ProtoWriter.WriteInt32(-37, writer); break;
case -38: ProtoWriter.WriteInt32(-38, writer); break;
case -100: ProtoWriter.WriteInt32(-100, writer); break;
case -101: ProtoWriter.WriteInt32(-101, writer); break;
case -200: ProtoWriter.WriteInt32(-200, writer); break;
case -201: ProtoWriter.WriteInt32(-201, writer); break;
case -300: ProtoWriter.WriteInt32(-300, writer); break;
case -301: ProtoWriter.WriteInt32(-301, writer); break;
case -302: ProtoWriter.WriteInt32(-302, writer); break;
case -303: ProtoWriter.WriteInt32(-303, writer); break;
case -304: ProtoWriter.WriteInt32(-304, writer); break;
case -305: ProtoWriter.WriteInt32(-305, writer); break;
case -400: ProtoWriter.WriteInt32(-400, writer); break;
case -401: ProtoWriter.WriteInt32(-401, writer); break;
case -402: ProtoWriter.WriteInt32(-402, writer); break;
// This case is positive 500 while its neighbours are negative; it matches only an enum value whose
// numeric value is exactly 500.
case 500: ProtoWriter.WriteInt32(500, writer); break;
case -501: ProtoWriter.WriteInt32(-501, writer); break;
case -502: ProtoWriter.WriteInt32(-502, writer); break;
case -503: ProtoWriter.WriteInt32(-503, writer); break;
case -504: ProtoWriter.WriteInt32(-504, writer); break;
case -505: ProtoWriter.WriteInt32(-505, writer); break;
case -506: ProtoWriter.WriteInt32(-506, writer); break;
case -507: ProtoWriter.WriteInt32(-507, writer); break;
case -600: ProtoWriter.WriteInt32(-600, writer); break;
case -700: ProtoWriter.WriteInt32(-700, writer); break;
case -800: ProtoWriter.WriteInt32(-800, writer); break;
case -801: ProtoWriter.WriteInt32(-801, writer); break;
case -802: ProtoWriter.WriteInt32(-802, writer); break;
case -803: ProtoWriter.WriteInt32(-803, writer); break;
case -804: ProtoWriter.WriteInt32(-804, writer); break;
case -900: ProtoWriter.WriteInt32(-900, writer); break;
case -901: ProtoWriter.WriteInt32(-901, writer); break;
case -902: ProtoWriter.WriteInt32(-902, writer); break;
case -903: ProtoWriter.WriteInt32(-903, writer); break;
case -1000: ProtoWriter.WriteInt32(-1000, writer); break;
case -1010: ProtoWriter.WriteInt32(-1010, writer); break;
case -1011: ProtoWriter.WriteInt32(-1011, writer); break;
case -1110: ProtoWriter.WriteInt32(-1110, writer); break;
case -1111: ProtoWriter.WriteInt32(-1111, writer); break;
case -1112: ProtoWriter.WriteInt32(-1112, writer); break;
case -1113: ProtoWriter.WriteInt32(-1113, writer); break;
case -1120: ProtoWriter.WriteInt32(-1120, writer); break;
case -1130: ProtoWriter.WriteInt32(-1130, writer); break;
case -1140: ProtoWriter.WriteInt32(-1140, writer); break;
case -1141: ProtoWriter.WriteInt32(-1141, writer); break;
case -1150: ProtoWriter.WriteInt32(-1150, writer); break;
case -1160: ProtoWriter.WriteInt32(-1160, writer); break;
case -1161: ProtoWriter.WriteInt32(-1161, writer); break;
case -1162: ProtoWriter.WriteInt32(-1162, writer); break;
case -1170: ProtoWriter.WriteInt32(-1170, writer); break;
case -1171: ProtoWriter.WriteInt32(-1171, writer); break;
case -1172: ProtoWriter.WriteInt32(-1172, writer); break;
case -1173: ProtoWriter.WriteInt32(-1173, writer); break;
case -1174: ProtoWriter.WriteInt32(-1174, writer); break;
case -1175: ProtoWriter.WriteInt32(-1175, writer); break;
case -1176: ProtoWriter.WriteInt32(-1176, writer); break;
case -1180: ProtoWriter.WriteInt32(-1180, writer); break;
case -1181: ProtoWriter.WriteInt32(-1181, writer); break;
case -1190: ProtoWriter.WriteInt32(-1190, writer); break;
case -1191: ProtoWriter.WriteInt32(-1191, writer); break;
case -1200: ProtoWriter.WriteInt32(-1200, writer); break;
case -1201: ProtoWriter.WriteInt32(-1201, writer); break;
case -1300: ProtoWriter.WriteInt32(-1300, writer); break;
case -1301: ProtoWriter.WriteInt32(-1301, writer); break;
case -1302: ProtoWriter.WriteInt32(-1302, writer); break;
case -1303: ProtoWriter.WriteInt32(-1303, writer); break;
case -1400: ProtoWriter.WriteInt32(-1400, writer); break;
case -1401: ProtoWriter.WriteInt32(-1401, writer); break;
case -1402: ProtoWriter.WriteInt32(-1402, writer); break;
case -1500: ProtoWriter.WriteInt32(-1500, writer); break;
case -1600: ProtoWriter.WriteInt32(-1600, writer); break;
case -1700: ProtoWriter.WriteInt32(-1700, writer); break;
case -1701: ProtoWriter.WriteInt32(-1701, writer); break;
case -1702: ProtoWriter.WriteInt32(-1702, writer); break;
case -1800: ProtoWriter.WriteInt32(-1800, writer); break;
case -1900: ProtoWriter.WriteInt32(-1900, writer); break;
case -1901: ProtoWriter.WriteInt32(-1901, writer); break;
case -1902: ProtoWriter.WriteInt32(-1902, writer); break;
case -2000: ProtoWriter.WriteInt32(-2000, writer); break;
case -2001: ProtoWriter.WriteInt32(-2001, writer); break;
case -2100: ProtoWriter.WriteInt32(-2100, writer); break;
case -2200: ProtoWriter.WriteInt32(-2200, writer); break;
case -2300: ProtoWriter.WriteInt32(-2300, writer); break;
case -2400: ProtoWriter.WriteInt32(-2400, writer); break;
case -2500: ProtoWriter.WriteInt32(-2500, writer); break;
case -2501: ProtoWriter.WriteInt32(-2501, writer); break;
case -2502: ProtoWriter.WriteInt32(-2502, writer); break;
case -2503: ProtoWriter.WriteInt32(-2503, writer); break;
case -2504: ProtoWriter.WriteInt32(-2504, writer); break;
case -2505: ProtoWriter.WriteInt32(-2505, writer); break;
case -2506: ProtoWriter.WriteInt32(-2506, writer); break;
case -2600: ProtoWriter.WriteInt32(-2600, writer); break;
case -2700: ProtoWriter.WriteInt32(-2700, writer); break;
case -2701: ProtoWriter.WriteInt32(-2701, writer); break;
case -2072: ProtoWriter.WriteInt32(-2072, writer); break;
case -2073: ProtoWriter.WriteInt32(-2073, writer); break;
case -2074: ProtoWriter.WriteInt32(-2074, writer); break;
case -2800: ProtoWriter.WriteInt32(-2800, writer); break;
case -2900: ProtoWriter.WriteInt32(-2900, writer); break;
case -2901: ProtoWriter.WriteInt32(-2901, writer); break;
case -2902: ProtoWriter.WriteInt32(-2902, writer); break;
case -2903: ProtoWriter.WriteInt32(-2903, writer); break;
case -2904: ProtoWriter.WriteInt32(-2904, writer); break;
case -2905: ProtoWriter.WriteInt32(-2905, writer); break;
case -2906: ProtoWriter.WriteInt32(-2906, writer); break;
case -2907: ProtoWriter.WriteInt32(-2907, writer); break;
case -2908: ProtoWriter.WriteInt32(-2908, writer); break;
case -2909: ProtoWriter.WriteInt32(-2909, writer); break;
case -2910: ProtoWriter.WriteInt32(-2910, writer); break;
case -2911: ProtoWriter.WriteInt32(-2911, writer); break;
case -2912: ProtoWriter.WriteInt32(-2912, writer); break;
case -2913: ProtoWriter.WriteInt32(-2913, writer); break;
case -2914: ProtoWriter.WriteInt32(-2914, writer); break;
case -2915: ProtoWriter.WriteInt32(-2915, writer); break;
case -3000: ProtoWriter.WriteInt32(-3000, writer); break;
case -3001: ProtoWriter.WriteInt32(-3001, writer); break;
case -3002: ProtoWriter.WriteInt32(-3002, writer); break;
case -3003: ProtoWriter.WriteInt32(-3003, writer); break;
case -3004: ProtoWriter.WriteInt32(-3004, writer); break;
case -3005: ProtoWriter.WriteInt32(-3005, writer); break;
case -3006: ProtoWriter.WriteInt32(-3006, writer); break;
case -3007: ProtoWriter.WriteInt32(-3007, writer); break;
case -3008: ProtoWriter.WriteInt32(-3008, writer); break;
case -3009: ProtoWriter.WriteInt32(-3009, writer); break;
case -3100: ProtoWriter.WriteInt32(-3100, writer); break;
case -3101: ProtoWriter.WriteInt32(-3101, writer); break;
case -3102: ProtoWriter.WriteInt32(-3102, writer); break;
case -3200: ProtoWriter.WriteInt32(-3200, writer); break;
// Any value missing from the list lands here, including gaps inside ranges. For example, -4 throws
// because the list jumps from -3 to -10, and 1 throws because 0 is the only non-negative value
// besides 500. The exception is raised after the field 1 header has already gone to the writer.
default: ProtoWriter.ThrowEnumException(writer, tmp); break;
}

 }
// A null collection writes no field 2 at all, and an empty one produces the same bytes, so a
// reader cannot tell the two apart.
if (obj.@gift_rewards != null)
{
// Elements are written in enumeration order, each as its own tagged entry rather than a packed
// block. A collection of three elements therefore yields three separate field 2 entries.
foreach (var oneItem in obj.@gift_rewards)
{
// StartSubItem opens a length-prefixed region for the nested message and returns a token. That
// same token must be passed to EndSubItem after the nested write so the length is patched and
// nesting stays balanced.
ProtoWriter.WriteFieldHeader(2, WireType.String, writer); var token = ProtoWriter.StartSubItem(oneItem, writer);
// The Write call resolves by overload to the serializer for the element's own type, which writes
// that element's fields into the open sub-item. A null element is passed on to StartSubItem and
// the nested Write as is.
Write(oneItem, writer); ProtoWriter.EndSubItem(token, writer);
}
}
// Same null/empty rule as field 2, applied to the pass_gifts collection under field number 3.
if (obj.@pass_gifts != null)
{
foreach (var oneItem in obj.@pass_gifts)
{
// Field 3 uses the same length-delimited wire type and token pairing as field 2, so the element
// type must again have a matching Write overload.
ProtoWriter.WriteFieldHeader(3, WireType.String, writer); var token = ProtoWriter.StartSubItem(oneItem, writer);
Write(oneItem, writer); ProtoWriter.EndSubItem(token, writer);
}
}
// Same null/empty rule, applied to the send_gifts collection under field number 4.
if (obj.@send_gifts != null)
{
foreach (var oneItem in obj.@send_gifts)
{
// Field 4 repeats the field 2 pattern. Its entries follow all field 3 entries, keeping the output
// in ascending field order.
ProtoWriter.WriteFieldHeader(4, WireType.String, writer); var token = ProtoWriter.StartSubItem(oneItem, writer);
Write(oneItem, writer); ProtoWriter.EndSubItem(token, writer);
}
}
// Unknown fields that obj retained as extension data are copied after fields 1 to 4, so data read
// from a newer schema can pass through a round trip. This must run last and outside any open
// sub-item.
ProtoWriter.AppendExtensionData(obj, writer);
}
}
