using System;
using ProtoBuf;
using dystopia.protocol.packetresult;
using dystopia.protocol.constant;
using dystopia.protocol.inventory;

public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel {
  /// <summary>
  /// Writes an RExtendedInventory as protobuf fields in a fixed order. Field 1 is the result code
  /// as a varint, field 2 is the wallet as a length-prefixed sub-message when present, and any
  /// extension data comes last.
  /// </summary>
  private static void Write(dystopia.protocol.inventory.RExtendedInventory a, ProtoBuf.ProtoWriter b) {
    // Only the exact RExtendedInventory type is accepted. A derived type would carry fields this
    // writer never emits, so it is rejected before anything is written. A null reply throws at
    // GetType before any output.
    if (((object) a).GetType() != typeof (dystopia.protocol.inventory.RExtendedInventory)) {
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (dystopia.protocol.inventory.RExtendedInventory), ((object) a).GetType());
    }
    // The result is read once into a local, so the switch and the exception report the same value.
    dystopia.protocol.packetresult.PACKETRESULT e = a.result;
    // Field 1 is always written, even for SUCCESS (0). The header goes out before the switch, so
    // every branch must write exactly one Int32 after it.
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
    // The switch runs on the underlying int, so a case label can be an enum member or a raw
    // number. The number written is the literal in each case, not the label. Any value with no
    // case goes to the default branch.
    switch ((int) e) {
      case (int) dystopia.protocol.packetresult.PACKETRESULT.SUCCESS:
        // WriteInt32 writes a negative number as a ten-byte varint, while 0 takes one byte. For
        // example, SUCCESS costs 1 byte and QUEUED (-1) costs 10, plus the one-byte header in both
        // cases.
        ProtoBuf.ProtoWriter.WriteInt32((int) 0, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.QUEUED:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.BLOCKED:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR:
        ProtoBuf.ProtoWriter.WriteInt32((int) -3, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_SERVER_PARSE:
        ProtoBuf.ProtoWriter.WriteInt32((int) -10, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_SERVER_STATE:
        ProtoBuf.ProtoWriter.WriteInt32((int) -11, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_SERVER_UNKNOWN_REQUEST_ORIGIN:
        ProtoBuf.ProtoWriter.WriteInt32((int) -12, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_SERVER_UNKNOWN_FLOW_ID:
        ProtoBuf.ProtoWriter.WriteInt32((int) -13, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_SERVER_UNKNOWN_PACKET_TYPE:
        ProtoBuf.ProtoWriter.WriteInt32((int) -14, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_SERVER_UNKNOWN_PACKET_TYPE_OPCODE:
        ProtoBuf.ProtoWriter.WriteInt32((int) -15, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_SERVER_UNKNOWN_ORIGIN:
        ProtoBuf.ProtoWriter.WriteInt32((int) -16, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_SERVER_UNKNOWN_PLAYER:
        ProtoBuf.ProtoWriter.WriteInt32((int) -17, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_SERVER_UNKNOWN_INVENTORY:
        ProtoBuf.ProtoWriter.WriteInt32((int) -18, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_SERVER_UNKNOWN_INVENTORY_SLOT:
        ProtoBuf.ProtoWriter.WriteInt32((int) -19, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_SERVER_UNKNOWN_DIRECTION:
        ProtoBuf.ProtoWriter.WriteInt32((int) -20, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_SERVER_UNKNOWN_ITEM:
        ProtoBuf.ProtoWriter.WriteInt32((int) -21, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_SERVER_UNKNOWN_ITEM_DURABILITY:
        ProtoBuf.ProtoWriter.WriteInt32((int) -22, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_SERVER_UNKNOWN_ITEM_POPPED:
        ProtoBuf.ProtoWriter.WriteInt32((int) -23, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_SERVER_UNKNOWN_ITEM_EQUIP:
        ProtoBuf.ProtoWriter.WriteInt32((int) -24, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_SERVER_UNKNOWN_ITEM_CONTENT:
        ProtoBuf.ProtoWriter.WriteInt32((int) -25, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_SERVER_UNKNOWN_ITEM_COUNT:
        ProtoBuf.ProtoWriter.WriteInt32((int) -26, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_SERVER_UNKNOWN_ITEM_STACK:
        ProtoBuf.ProtoWriter.WriteInt32((int) -27, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_SERVER_UNKNOWN_RUNE:
        ProtoBuf.ProtoWriter.WriteInt32((int) -28, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_SERVER_UNKNOWN_RUNE_DURABILITY:
        ProtoBuf.ProtoWriter.WriteInt32((int) -29, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_SERVER_UNKNOWN_RUNE_COUNT:
        ProtoBuf.ProtoWriter.WriteInt32((int) -30, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_SERVER_UNKNOWN_RUNE_STACK:
        ProtoBuf.ProtoWriter.WriteInt32((int) -31, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_SERVER_UNKNOWN_SPELL_MAX_TARGETS:
        ProtoBuf.ProtoWriter.WriteInt32((int) -32, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_SERVER_UNKNOWN_BEACON:
        ProtoBuf.ProtoWriter.WriteInt32((int) -33, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_SERVER_UNKNOWN_VAULT:
        ProtoBuf.ProtoWriter.WriteInt32((int) -34, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_SERVER_UNKNOWN_MATERIAL:
        ProtoBuf.ProtoWriter.WriteInt32((int) -35, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_SERVER_UNKNOWN_DISPLAY:
        ProtoBuf.ProtoWriter.WriteInt32((int) -36, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_SERVER_UNKNOWN_SLEEP:
        ProtoBuf.ProtoWriter.WriteInt32((int) -37, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_SERVER_UNKNOWN_RESPAWN:
        ProtoBuf.ProtoWriter.WriteInt32((int) -38, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_IAX_POSITIVE:
        ProtoBuf.ProtoWriter.WriteInt32((int) -100, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_IAX_NON_NEGATIVE:
        ProtoBuf.ProtoWriter.WriteInt32((int) -101, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_IAT_PLAYER_UUID:
        ProtoBuf.ProtoWriter.WriteInt32((int) -200, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_IAT_PLAYER_NAME:
        ProtoBuf.ProtoWriter.WriteInt32((int) -201, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_IAT_POSITION_WORLD:
        ProtoBuf.ProtoWriter.WriteInt32((int) -300, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_IAT_POSITION_PITCH:
        ProtoBuf.ProtoWriter.WriteInt32((int) -301, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_IAT_POSITION_YAW:
        ProtoBuf.ProtoWriter.WriteInt32((int) -302, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_IAT_POSITION_X:
        ProtoBuf.ProtoWriter.WriteInt32((int) -303, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_IAT_POSITION_Y:
        ProtoBuf.ProtoWriter.WriteInt32((int) -304, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_IAT_POSITION_Z:
        ProtoBuf.ProtoWriter.WriteInt32((int) -305, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_IAT_INVENTORY:
        ProtoBuf.ProtoWriter.WriteInt32((int) -400, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_IAT_INVENTORY_SLOT:
        ProtoBuf.ProtoWriter.WriteInt32((int) -401, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_IAT_DIRECTION:
        ProtoBuf.ProtoWriter.WriteInt32((int) -402, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_IAT_ITEM:
        ProtoBuf.ProtoWriter.WriteInt32((int) 500, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_IAT_ITEM_DURABILITY:
        ProtoBuf.ProtoWriter.WriteInt32((int) -501, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_IAT_ITEM_POPPED:
        ProtoBuf.ProtoWriter.WriteInt32((int) -502, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_IAT_ITEM_EQUIP:
        ProtoBuf.ProtoWriter.WriteInt32((int) -503, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_IAT_ITEM_CONTENT:
        ProtoBuf.ProtoWriter.WriteInt32((int) -504, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_IAT_ITEM_COUNT:
        ProtoBuf.ProtoWriter.WriteInt32((int) -505, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_IAT_ITEM_STACK:
        ProtoBuf.ProtoWriter.WriteInt32((int) -506, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_IAT_ITEM_TYPE:
        ProtoBuf.ProtoWriter.WriteInt32((int) -507, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_IAT_RUNE:
        ProtoBuf.ProtoWriter.WriteInt32((int) -600, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_IAT_RUNE_DURABILITY:
        ProtoBuf.ProtoWriter.WriteInt32((int) -700, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_IAT_RUNE_COUNT:
        ProtoBuf.ProtoWriter.WriteInt32((int) -800, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_IAT_RUNE_STACK:
        ProtoBuf.ProtoWriter.WriteInt32((int) -801, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_IAT_RUNE_TYPE:
        ProtoBuf.ProtoWriter.WriteInt32((int) -802, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_IAT_RUNE_COOLDOWN:
        ProtoBuf.ProtoWriter.WriteInt32((int) -803, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_IAT_RUNE_MSEC:
        ProtoBuf.ProtoWriter.WriteInt32((int) -804, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_IAT_SPELL_EFFECT:
        ProtoBuf.ProtoWriter.WriteInt32((int) -900, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_IAT_SPELL_MAX_TARGETS:
        ProtoBuf.ProtoWriter.WriteInt32((int) -901, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_IAT_SPELL_TARGETS:
        ProtoBuf.ProtoWriter.WriteInt32((int) -902, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_IAT_SPELL_SPELL:
        ProtoBuf.ProtoWriter.WriteInt32((int) -903, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_IAT_BEACON_LOCATION:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1000, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_IAT_BEACON_RANGE:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1010, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_IAT_BEACON_DESIGN:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1011, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_IAT_VAULT_WORLD:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1110, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_IAT_VAULT_YAW:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1111, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_IAT_VAULT_X:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1112, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_IAT_VAULT_Z:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1113, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_IAT_MATERIAL_DYE:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1120, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_IAT_DISPLAY_MESSAGE:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1130, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_IAT_SLEEP_WORLD:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1140, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_IAT_SLEEP_BOUND:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1141, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_IAT_RESPAWN_PLAYER:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1150, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_INVENTORY_COPY_SOURCE:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1160, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_INVENTORY_COPY_DESTINATION:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1161, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_INVENTORY_COPY_AMOUNT:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1162, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_INVENTORY_DESTROY_TARGET:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1170, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_INVENTORY_DROP_SOURCE:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1171, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_INVENTORY_DROP_DESTINATION:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1172, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_INVENTORY_DROP_DIRECTION:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1173, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_INVENTORY_DROP_AMOUNT:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1174, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_INVENTORY_DROP_DISTANCE:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1175, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_INVENTORY_DROP_JUMBLE:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1176, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_INVENTORY_FROM_SOURCE:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1180, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_INVENTORY_FROM_DESTINATION:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1181, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_INVENTORY_TAKE_TARGET:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1190, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_INVENTORY_SWAP_TARGET:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1191, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_BEACON_BUILD_LOCATION:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1200, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_BEACON_BUILD_DESIGN:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1201, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_MATERIAL_DE_TYPE:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1300, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_MATERIAL_DE_DIRECTION:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1301, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_MATERIAL_DE_AMOUNT:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1302, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_MATERIAL_DE_JUMBLE:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1303, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_SPELL_EC_TARGET:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1400, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_SPELL_EC_SIMULATE:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1401, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_SPELL_EC_APPLY:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1402, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_SPELL_EC_RESET:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1500, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_BEACON_BW_LOCATION:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1600, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_VAULT_TELEMARK_SAVE:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1700, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_VAULT_TELEMARK_DESTINATION:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1701, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_VAULT_TELEMARK_USER:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1702, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_VAULT_TELEMARK_DISCARD:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1800, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_DISPLAY_MESSAGE_MESSAGE:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1900, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_DISPLAY_TITLE_TITLE:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1901, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_DISPLAY_TITLE_SUBTITLE:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1902, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_SLEEP_SLEEP_BOUND:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2000, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_ID_OF_IAX:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2001, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_ID_INVENTORY_READ_ID:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2100, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_STACK_OF_ITEM:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2200, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_STACK_OF_RUNE:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2300, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_ID_OF_ITEM_PARSE:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2400, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_IIX_PLAYER_UUID:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2500, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_IIX_PLAYER_NAME:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2501, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_IIX_PLAYER_PARSE:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2502, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_IIX_INVENTORY:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2503, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_IIX_INVENTORY_SLOT:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2504, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ERROR_ARGUMENT_IIX_TYPE:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2505, b);
        break;
      // From here the labels are plain numbers, and each case writes the same number it matches. A
      // new result value is only accepted once it has its own case, either here or above.
      case -2506:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2506, b);
        break;
      case -2600:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2600, b);
        break;
      case -2700:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2700, b);
        break;
      case -2701:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2701, b);
        break;
      case -2072:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2072, b);
        break;
      case -2073:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2073, b);
        break;
      case -2074:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2074, b);
        break;
      case -2800:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2800, b);
        break;
      case -2900:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2900, b);
        break;
      case -2901:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2901, b);
        break;
      case -2902:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2902, b);
        break;
      case -2903:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2903, b);
        break;
      case -2904:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2904, b);
        break;
      case -2905:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2905, b);
        break;
      case -2906:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2906, b);
        break;
      case -2907:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2907, b);
        break;
      case -2908:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2908, b);
        break;
      case -2909:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2909, b);
        break;
      case -2910:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2910, b);
        break;
      case -2911:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2911, b);
        break;
      case -2912:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2912, b);
        break;
      case -2913:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2913, b);
        break;
      case -2914:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2914, b);
        break;
      case -2915:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2915, b);
        break;
      case -3000:
        ProtoBuf.ProtoWriter.WriteInt32((int) -3000, b);
        break;
      case -3001:
        ProtoBuf.ProtoWriter.WriteInt32((int) -3001, b);
        break;
      case -3002:
        ProtoBuf.ProtoWriter.WriteInt32((int) -3002, b);
        break;
      case -3003:
        ProtoBuf.ProtoWriter.WriteInt32((int) -3003, b);
        break;
      case -3004:
        ProtoBuf.ProtoWriter.WriteInt32((int) -3004, b);
        break;
      case -3005:
        ProtoBuf.ProtoWriter.WriteInt32((int) -3005, b);
        break;
      case -3006:
        ProtoBuf.ProtoWriter.WriteInt32((int) -3006, b);
        break;
      case -3007:
        ProtoBuf.ProtoWriter.WriteInt32((int) -3007, b);
        break;
      case -3008:
        ProtoBuf.ProtoWriter.WriteInt32((int) -3008, b);
        break;
      case -3009:
        ProtoBuf.ProtoWriter.WriteInt32((int) -3009, b);
        break;
      case -3100:
        ProtoBuf.ProtoWriter.WriteInt32((int) -3100, b);
        break;
      case -3101:
        ProtoBuf.ProtoWriter.WriteInt32((int) -3101, b);
        break;
      case -3102:
        ProtoBuf.ProtoWriter.WriteInt32((int) -3102, b);
        break;
      case -3200:
        ProtoBuf.ProtoWriter.WriteInt32((int) -3200, b);
        break;
      default:
        // This throws, so the break after it never runs. Field 1's header has already been written
        // by then, so the output ends with a header and no value, and the writer should not be
        // reused for this message.
        ProtoBuf.ProtoWriter.ThrowEnumException((ProtoBuf.ProtoWriter) b, (object) e);
        break;
    }
    // The wallet is optional. When it is null, field 2 is left out entirely, and nothing is
    // written in its place.
    dystopia.protocol.constant.Wallet f = a.wallet;
    if (f != null) {
      // The String wire type marks a length-delimited field, which a nested message needs. Start
      // and end must pair up around the nested write so the length prefix covers exactly the
      // wallet's bytes.
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
      ProtoBuf.SubItemToken d;
      // The returned token ties EndSubItem to this StartSubItem. Nested sub-items must close in
      // reverse order of opening.
      d = ProtoBuf.ProtoWriter.StartSubItem((object) f, b);
      // This calls the Wallet overload of Write, which puts the wallet's own fields inside this
      // length-delimited block.
      Write(f, b);
      ProtoBuf.ProtoWriter.EndSubItem(d, b);
    }
    // Extension data is appended after the known fields. Fields kept from an earlier read then go
    // back out unchanged. The cast needs the reply type to implement IExtensible.
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) a, b);
  }
}
