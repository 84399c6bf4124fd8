public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// Serializes a Shop by writing each field only when it differs from its default. Fields go out
  /// in ascending field-number order, and any extension data held on the object is written last.
  /// obj must not be null, because GetType() is called on it first.
  /// </summary>
  private static void Write(dystopia.protocol.shop.Shop obj, ProtoBuf.ProtoWriter dest)
  {
    // Requires the exact runtime type. A subclass of Shop is rejected here and is not written as a
    // plain Shop, because this method writes only Shop's own fields.
    if (obj.GetType() != typeof(dystopia.protocol.shop.Shop))
    {
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.shop.Shop), obj.GetType());
    }
    // Zero is the protobuf default, so shop_id = 0 produces no bytes and a reader keeps its own
    // default. For shop_id = 7 the output is 0x08 (field 1, varint) followed by 0x07.
    int num1 = obj.shop_id;
    if (num1 != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
    }
    // CashShop is treated as the default and is omitted, so a missing field 2 must decode back to
    // CashShop on the read side.
    dystopia.protocol.constant.ShopType shopType = obj.shop_type;
    if (shopType != dystopia.protocol.constant.ShopType.CashShop)
    {
      // The header is written before the value is chosen. The switch then maps each enum member to
      // a fixed wire number instead of casting, so the numbers on the wire come from these cases
      // and not from the enum's own values.
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
      switch (shopType)
      {
        case dystopia.protocol.constant.ShopType.CashShop:
          ProtoBuf.ProtoWriter.WriteInt32(0, dest);
          break;
        case dystopia.protocol.constant.ShopType.GoldShop:
          ProtoBuf.ProtoWriter.WriteInt32(1, dest);
          break;
        case dystopia.protocol.constant.ShopType.TicketShop:
          ProtoBuf.ProtoWriter.WriteInt32(2, dest);
          break;
        case dystopia.protocol.constant.ShopType.GachaShop:
          ProtoBuf.ProtoWriter.WriteInt32(3, dest);
          break;
        case dystopia.protocol.constant.ShopType.CouponShop:
          ProtoBuf.ProtoWriter.WriteInt32(4, dest);
          break;
        case dystopia.protocol.constant.ShopType.NonstopShop:
          ProtoBuf.ProtoWriter.WriteInt32(5, dest);
          break;
        case dystopia.protocol.constant.ShopType.DuelShop:
          ProtoBuf.ProtoWriter.WriteInt32(6, dest);
          break;
        case dystopia.protocol.constant.ShopType.SynapseShop:
          ProtoBuf.ProtoWriter.WriteInt32(7, dest);
          break;
        case dystopia.protocol.constant.ShopType.HotShop:
          ProtoBuf.ProtoWriter.WriteInt32(8, dest);
          break;
        default:
          // Any ShopType value not listed above throws here. Such a value cannot be serialized.
          ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object) shopType);
          break;
      }
    }
    // Cash is the skipped default for buy_type, mirroring how CashShop is handled for shop_type
    // above.
    dystopia.protocol.constant.WalletType buyType = obj.buy_type;
    if (buyType != dystopia.protocol.constant.WalletType.Cash)
    {
      // Example: buy_type = GoldenTicket writes header 0x18 (field 3 shifted left by three, wire
      // type 0) and then the varint 0x05.
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
      // The wire numbers are not contiguous. They fall in the groups 0–9, 20–21, 100–105, 201–204
      // and 301–305, plus -1. The Read method below uses the same table in reverse, so a change to
      // one side must be matched on the other.
      switch (buyType)
      {
        case dystopia.protocol.constant.WalletType.Cash:
          ProtoBuf.ProtoWriter.WriteInt32(0, dest);
          break;
        case dystopia.protocol.constant.WalletType.Gold:
          ProtoBuf.ProtoWriter.WriteInt32(1, dest);
          break;
        case dystopia.protocol.constant.WalletType.SocialPoint:
          ProtoBuf.ProtoWriter.WriteInt32(2, dest);
          break;
        case dystopia.protocol.constant.WalletType.RecaptureTicket:
          ProtoBuf.ProtoWriter.WriteInt32(3, dest);
          break;
        case dystopia.protocol.constant.WalletType.InfiltrateTicket:
          ProtoBuf.ProtoWriter.WriteInt32(4, dest);
          break;
        case dystopia.protocol.constant.WalletType.GoldenTicket:
          ProtoBuf.ProtoWriter.WriteInt32(5, dest);
          break;
        case dystopia.protocol.constant.WalletType.ChallengeTicket:
          ProtoBuf.ProtoWriter.WriteInt32(6, dest);
          break;
        case dystopia.protocol.constant.WalletType.NonStopTicket:
          ProtoBuf.ProtoWriter.WriteInt32(7, dest);
          break;
        case dystopia.protocol.constant.WalletType.DuelTicket:
          ProtoBuf.ProtoWriter.WriteInt32(8, dest);
          break;
        case dystopia.protocol.constant.WalletType.ChargeCash:
          ProtoBuf.ProtoWriter.WriteInt32(9, dest);
          break;
        case dystopia.protocol.constant.WalletType.NonstopMedal:
          ProtoBuf.ProtoWriter.WriteInt32(20, dest);
          break;
        case dystopia.protocol.constant.WalletType.DuelMedal:
          ProtoBuf.ProtoWriter.WriteInt32(21, dest);
          break;
        case dystopia.protocol.constant.WalletType.SubChangeInitCoupon:
          ProtoBuf.ProtoWriter.WriteInt32(100, dest);
          break;
        case dystopia.protocol.constant.WalletType.SubReinforceInitCoupon:
          ProtoBuf.ProtoWriter.WriteInt32(101, dest);
          break;
        case dystopia.protocol.constant.WalletType.StageBuffAPCoupon:
          ProtoBuf.ProtoWriter.WriteInt32(102, dest);
          break;
        case dystopia.protocol.constant.WalletType.StageBuffDPCoupon:
          ProtoBuf.ProtoWriter.WriteInt32(103, dest);
          break;
        case dystopia.protocol.constant.WalletType.StageBuffSPCoupon:
          ProtoBuf.ProtoWriter.WriteInt32(104, dest);
          break;
        case dystopia.protocol.constant.WalletType.StageBuffAutoCoupon:
          ProtoBuf.ProtoWriter.WriteInt32(105, dest);
          break;
        case dystopia.protocol.constant.WalletType.SimulationBuffAPCoupon:
          ProtoBuf.ProtoWriter.WriteInt32(201, dest);
          break;
        case dystopia.protocol.constant.WalletType.SimulationBuffDPCoupon:
          ProtoBuf.ProtoWriter.WriteInt32(202, dest);
          break;
        case dystopia.protocol.constant.WalletType.SimulationBuffSPCoupon:
          ProtoBuf.ProtoWriter.WriteInt32(203, dest);
          break;
        case dystopia.protocol.constant.WalletType.SimulationBuffAutoCoupon:
          ProtoBuf.ProtoWriter.WriteInt32(204, dest);
          break;
        case dystopia.protocol.constant.WalletType.PvPBuffAPCoupon:
          ProtoBuf.ProtoWriter.WriteInt32(301, dest);
          break;
        case dystopia.protocol.constant.WalletType.PvPBuffDPCoupon:
          ProtoBuf.ProtoWriter.WriteInt32(302, dest);
          break;
        case dystopia.protocol.constant.WalletType.PvPBuffSPCoupon:
          ProtoBuf.ProtoWriter.WriteInt32(303, dest);
          break;
        case dystopia.protocol.constant.WalletType.PvPBuffAutoCoupon:
          ProtoBuf.ProtoWriter.WriteInt32(304, dest);
          break;
        case dystopia.protocol.constant.WalletType.SafetyCoupon:
          ProtoBuf.ProtoWriter.WriteInt32(305, dest);
          break;
        case dystopia.protocol.constant.WalletType.DefaultWalletType:
          // -1 is written as a negative int32. Under protobuf varint rules it is sign-extended and
          // takes ten bytes, unlike the one- or two-byte encodings of the positive codes.
          ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
          break;
        default:
          ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object) buyType);
          break;
      }
    }
    // buy_amount is written as a plain int32 varint. Negative amounts would also take ten bytes,
    // and 0 is omitted.
    int num2 = obj.buy_amount;
    if (num2 != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
    }
    // Both null and the empty string are omitted. A receiver therefore cannot tell them apart, and
    // after reading, the property keeps whatever value Shop starts with.
    string str1 = obj.ios_amount;
    if (str1 != null && !(str1 == ""))
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
      // The string is written length-delimited under wire type 2 (String). protobuf encodes
      // strings as UTF-8.
      ProtoBuf.ProtoWriter.WriteString(str1, dest);
    }
    string str2 = obj.aos_amount;
    if (str2 != null && !(str2 == ""))
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
      ProtoBuf.ProtoWriter.WriteString(str2, dest);
    }
    // Field numbers jump from 6 to 11. Numbers 7–10 are not part of this message's known set, so
    // if they arrive they are kept as extension data by Read. The header for field 11 is 0x58.
    int num3 = obj.view_tigger;
    if (num3 != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
    }
    int num4 = obj.order_by;
    if (num4 != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
    }
    string str3 = obj.tag_name;
    if (str3 != null && !(str3 == ""))
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, dest);
      ProtoBuf.ProtoWriter.WriteString(str3, dest);
    }
    // item_id is a string at field 14, which is the highest known number for Shop.
    string str4 = obj.item_id;
    if (str4 != null && !(str4 == ""))
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.String, dest);
      ProtoBuf.ProtoWriter.WriteString(str4, dest);
    }
    // Fields captured as extension data during a previous Read are emitted after all known fields.
    // Unknown data therefore survives a read-then-write round trip, though not in its original
    // position.
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, dest);
  }

  /// <summary>
  /// Deserializes a Shop, merging into obj when one is passed in and otherwise creating one. Fields
  /// may arrive in any order. A field that appears twice ends with the last value read, because
  /// each case simply assigns.
  /// </summary>
  private static dystopia.protocol.shop.Shop Read(
    dystopia.protocol.shop.Shop obj,
    ProtoBuf.ProtoReader source)
  {
    // These locals start at the enum's zero value and hold the most recently decoded member. Each
    // one is assigned to obj right after decoding, so the starting value is not what ends up on
    // obj.
    dystopia.protocol.constant.ShopType shopType = new dystopia.protocol.constant.ShopType();
    dystopia.protocol.constant.WalletType walletType = new dystopia.protocol.constant.WalletType();
    int num1;
    // ReadFieldHeader returns the next field number, or 0 when the message or stream ends. That
    // return value is what ends the loop.
    while ((num1 = source.ReadFieldHeader()) > 0)
    {
      switch (num1)
      {
        case 1:
          // Every case creates the object lazily on the first field it sees. NoteObject registers
          // the new instance with the reader before any field is set on it. Each later field then
          // reuses the same instance.
          if (obj == null)
          {
            dystopia.protocol.shop.Shop instance = new dystopia.protocol.shop.Shop();
            ProtoBuf.ProtoReader.NoteObject((object) instance, source);
            obj = instance;
          }
          // The varint is decoded as int32 and assigned without any range check.
          int num2 = source.ReadInt32();
          obj.shop_id = num2;
          break;
        case 2:
          if (obj == null)
          {
            dystopia.protocol.shop.Shop instance = new dystopia.protocol.shop.Shop();
            ProtoBuf.ProtoReader.NoteObject((object) instance, source);
            obj = instance;
          }
          // The same number-to-member table as in Write, applied in reverse. For example, 3
          // becomes GachaShop.
          int shopTypeValue = source.ReadInt32();
          switch (shopTypeValue)
          {
            case 0:
              shopType = dystopia.protocol.constant.ShopType.CashShop;
              break;
            case 1:
              shopType = dystopia.protocol.constant.ShopType.GoldShop;
              break;
            case 2:
              shopType = dystopia.protocol.constant.ShopType.TicketShop;
              break;
            case 3:
              shopType = dystopia.protocol.constant.ShopType.GachaShop;
              break;
            case 4:
              shopType = dystopia.protocol.constant.ShopType.CouponShop;
              break;
            case 5:
              shopType = dystopia.protocol.constant.ShopType.NonstopShop;
              break;
            case 6:
              shopType = dystopia.protocol.constant.ShopType.DuelShop;
              break;
            case 7:
              shopType = dystopia.protocol.constant.ShopType.SynapseShop;
              break;
            case 8:
              shopType = dystopia.protocol.constant.ShopType.HotShop;
              break;
            default:
              // An unknown wire value throws instead of being stored or kept as extension data. A
              // message carrying a ShopType number outside 0–8 cannot be decoded by this method.
              source.ThrowEnumException(typeof (dystopia.protocol.constant.ShopType), shopTypeValue);
              break;
          }
          dystopia.protocol.constant.ShopType shopType1 = shopType;
          // Assigned only after the switch, so the value stored is the member that was just
          // decoded.
          obj.shop_type = shopType1;
          break;
        case 3:
          if (obj == null)
          {
            dystopia.protocol.shop.Shop instance = new dystopia.protocol.shop.Shop();
            ProtoBuf.ProtoReader.NoteObject((object) instance, source);
            obj = instance;
          }
          // Negative input is expected here. -1 decodes to DefaultWalletType, matching the
          // ten-byte value written by Write.
          int walletTypeValue = source.ReadInt32();
          // Example: a wire value of 203 maps to SimulationBuffSPCoupon. A value in a gap such as
          // 10 or 150 falls to the default branch and throws.
          switch (walletTypeValue)
          {
            case 0:
              walletType = dystopia.protocol.constant.WalletType.Cash;
              break;
            case 1:
              walletType = dystopia.protocol.constant.WalletType.Gold;
              break;
            case 2:
              walletType = dystopia.protocol.constant.WalletType.SocialPoint;
              break;
            case 3:
              walletType = dystopia.protocol.constant.WalletType.RecaptureTicket;
              break;
            case 4:
              walletType = dystopia.protocol.constant.WalletType.InfiltrateTicket;
              break;
            case 5:
              walletType = dystopia.protocol.constant.WalletType.GoldenTicket;
              break;
            case 6:
              walletType = dystopia.protocol.constant.WalletType.ChallengeTicket;
              break;
            case 7:
              walletType = dystopia.protocol.constant.WalletType.NonStopTicket;
              break;
            case 8:
              walletType = dystopia.protocol.constant.WalletType.DuelTicket;
              break;
            case 9:
              walletType = dystopia.protocol.constant.WalletType.ChargeCash;
              break;
            case 20:
              walletType = dystopia.protocol.constant.WalletType.NonstopMedal;
              break;
            case 21:
              walletType = dystopia.protocol.constant.WalletType.DuelMedal;
              break;
            case 100:
              walletType = dystopia.protocol.constant.WalletType.SubChangeInitCoupon;
              break;
            case 101:
              walletType = dystopia.protocol.constant.WalletType.SubReinforceInitCoupon;
              break;
            case 102:
              walletType = dystopia.protocol.constant.WalletType.StageBuffAPCoupon;
              break;
            case 103:
              walletType = dystopia.protocol.constant.WalletType.StageBuffDPCoupon;
              break;
            case 104:
              walletType = dystopia.protocol.constant.WalletType.StageBuffSPCoupon;
              break;
            case 105:
              walletType = dystopia.protocol.constant.WalletType.StageBuffAutoCoupon;
              break;
            case 201:
              walletType = dystopia.protocol.constant.WalletType.SimulationBuffAPCoupon;
              break;
            case 202:
              walletType = dystopia.protocol.constant.WalletType.SimulationBuffDPCoupon;
              break;
            case 203:
              walletType = dystopia.protocol.constant.WalletType.SimulationBuffSPCoupon;
              break;
            case 204:
              walletType = dystopia.protocol.constant.WalletType.SimulationBuffAutoCoupon;
              break;
            case 301:
              walletType = dystopia.protocol.constant.WalletType.PvPBuffAPCoupon;
              break;
            case 302:
              walletType = dystopia.protocol.constant.WalletType.PvPBuffDPCoupon;
              break;
            case 303:
              walletType = dystopia.protocol.constant.WalletType.PvPBuffSPCoupon;
              break;
            case 304:
              walletType = dystopia.protocol.constant.WalletType.PvPBuffAutoCoupon;
              break;
            case 305:
              walletType = dystopia.protocol.constant.WalletType.SafetyCoupon;
              break;
            case -1:
              walletType = dystopia.protocol.constant.WalletType.DefaultWalletType;
              break;
            default:
              // Like the ShopType case, an unlisted WalletType number aborts the read.
              source.ThrowEnumException(typeof (dystopia.protocol.constant.WalletType), walletTypeValue);
              break;
          }
          dystopia.protocol.constant.WalletType walletType1 = walletType;
          obj.buy_type = walletType1;
          break;
        case 4:
          if (obj == null)
          {
            dystopia.protocol.shop.Shop instance = new dystopia.protocol.shop.Shop();
            ProtoBuf.ProtoReader.NoteObject((object) instance, source);
            obj = instance;
          }
          // buy_amount has no range check, so any int32, including negatives, is accepted.
          int num3 = source.ReadInt32();
          obj.buy_amount = num3;
          break;
        case 5:
          if (obj == null)
          {
            dystopia.protocol.shop.Shop instance = new dystopia.protocol.shop.Shop();
            ProtoBuf.ProtoReader.NoteObject((object) instance, source);
            obj = instance;
          }
          // The assignment happens only when the read result is non-null. An empty string on the
          // wire does assign "", even though Write never sends one.
          string str1 = source.ReadString();
          if (str1 != null)
          {
            obj.ios_amount = str1;
            break;
          }
          break;
        case 6:
          if (obj == null)
          {
            dystopia.protocol.shop.Shop instance = new dystopia.protocol.shop.Shop();
            ProtoBuf.ProtoReader.NoteObject((object) instance, source);
            obj = instance;
          }
          string str2 = source.ReadString();
          if (str2 != null)
          {
            obj.aos_amount = str2;
            break;
          }
          break;
        case 11:
          if (obj == null)
          {
            dystopia.protocol.shop.Shop instance = new dystopia.protocol.shop.Shop();
            ProtoBuf.ProtoReader.NoteObject((object) instance, source);
            obj = instance;
          }
          int num4 = source.ReadInt32();
          // view_tigger is stored as read. The name is used here exactly as the property declares
          // it.
          obj.view_tigger = num4;
          break;
        case 12:
          if (obj == null)
          {
            dystopia.protocol.shop.Shop instance = new dystopia.protocol.shop.Shop();
            ProtoBuf.ProtoReader.NoteObject((object) instance, source);
            obj = instance;
          }
          int num5 = source.ReadInt32();
          obj.order_by = num5;
          break;
        case 13:
          if (obj == null)
          {
            dystopia.protocol.shop.Shop instance = new dystopia.protocol.shop.Shop();
            ProtoBuf.ProtoReader.NoteObject((object) instance, source);
            obj = instance;
          }
          // tag_name follows the same null-guarded assignment as the other string fields.
          string str3 = source.ReadString();
          if (str3 != null)
          {
            obj.tag_name = str3;
            break;
          }
          break;
        case 14:
          if (obj == null)
          {
            dystopia.protocol.shop.Shop instance = new dystopia.protocol.shop.Shop();
            ProtoBuf.ProtoReader.NoteObject((object) instance, source);
            obj = instance;
          }
          string str4 = source.ReadString();
          if (str4 != null)
          {
            obj.item_id = str4;
            break;
          }
          break;
        // Any field number without a case, including 7–10 and anything above 14, is handed to
        // AppendExtensionData. That stores the field's raw data on obj so Write can emit it again
        // later.
        default:
          if (obj == null)
          {
            dystopia.protocol.shop.Shop instance = new dystopia.protocol.shop.Shop();
            ProtoBuf.ProtoReader.NoteObject((object) instance, source);
            obj = instance;
          }
          source.AppendExtensionData((ProtoBuf.IExtensible) obj);
          // continue returns to the loop condition just as break would. It does not skip reading
          // the next header.
          continue;
      }
    }
    // Handles a message with no fields at all, so the method still returns a fresh, registered
    // Shop whose values are all defaults rather than null.
    if (obj == null)
    {
      dystopia.protocol.shop.Shop instance = new dystopia.protocol.shop.Shop();
      ProtoBuf.ProtoReader.NoteObject((object) instance, source);
      obj = instance;
    }
    return obj;
  }

  /// <summary>
  /// Serializes a SupportShop: four int32 fields, each omitted when zero, followed by extension
  /// data. The same exact-type check as for Shop applies.
  /// </summary>
  private static void Write(
    dystopia.protocol.shop.SupportShop obj,
    ProtoBuf.ProtoWriter dest)
  {
    if (obj.GetType() != typeof(dystopia.protocol.shop.SupportShop))
    {
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.shop.SupportShop), obj.GetType());
    }
    int num1 = obj.shop_id;
    if (num1 != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
    }
    // start_time and end_time are int32 here, whereas BattleInfo declares its own start_time and
    // end_time as int64. Each writer must use the width of its own type's property.
    int num2 = obj.start_time;
    if (num2 != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
    }
    int num3 = obj.end_time;
    if (num3 != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
    }
    // The property name num is used as declared. Zero is omitted like the other fields.
    int num4 = obj.num;
    if (num4 != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
    }
    // Appended last so that unknown fields kept from a read are written back out.
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, dest);
  }

  /// <summary>
  /// Deserializes a SupportShop. It follows the same lazy-creation and merge pattern as Read for
  /// Shop, but has no enum fields and therefore no value that can throw during decoding.
  /// </summary>
  private static dystopia.protocol.shop.SupportShop Read(
    dystopia.protocol.shop.SupportShop obj,
    ProtoBuf.ProtoReader source)
  {
    int num1;
    // The loop ends when ReadFieldHeader returns 0. Field numbers above 4 go to the default branch
    // as extension data.
    while ((num1 = source.ReadFieldHeader()) > 0)
    {
      switch (num1)
      {
        case 1:
          if (obj == null)
          {
            dystopia.protocol.shop.SupportShop instance = new dystopia.protocol.shop.SupportShop();
            ProtoBuf.ProtoReader.NoteObject((object) instance, source);
            obj = instance;
          }
          int num2 = source.ReadInt32();
          obj.shop_id = num2;
          break;
        case 2:
          if (obj == null)
          {
            dystopia.protocol.shop.SupportShop instance = new dystopia.protocol.shop.SupportShop();
            ProtoBuf.ProtoReader.NoteObject((object) instance, source);
            obj = instance;
          }
          int num3 = source.ReadInt32();
          obj.start_time = num3;
          break;
        case 3:
          if (obj == null)
          {
            dystopia.protocol.shop.SupportShop instance = new dystopia.protocol.shop.SupportShop();
            ProtoBuf.ProtoReader.NoteObject((object) instance, source);
            obj = instance;
          }
          int num4 = source.ReadInt32();
          obj.end_time = num4;
          break;
        case 4:
          if (obj == null)
          {
            dystopia.protocol.shop.SupportShop instance = new dystopia.protocol.shop.SupportShop();
            ProtoBuf.ProtoReader.NoteObject((object) instance, source);
            obj = instance;
          }
          int num5 = source.ReadInt32();
          obj.num = num5;
          break;
        default:
          if (obj == null)
          {
            dystopia.protocol.shop.SupportShop instance = new dystopia.protocol.shop.SupportShop();
            ProtoBuf.ProtoReader.NoteObject((object) instance, source);
            obj = instance;
          }
          source.AppendExtensionData((ProtoBuf.IExtensible) obj);
          continue;
      }
    }
    // An empty input still yields a registered SupportShop whose four numbers are all 0.
    if (obj == null)
    {
      dystopia.protocol.shop.SupportShop instance = new dystopia.protocol.shop.SupportShop();
      ProtoBuf.ProtoReader.NoteObject((object) instance, source);
      obj = instance;
    }
    return obj;
  }

  /// <summary>
  /// Serializes BattleInfo: counters and damage totals at fields 1–12 and 16–20, two int64 values
  /// at 13–14, and a repeated int list at 15. The output is in field-number order with extension
  /// data last.
  /// </summary>
  private static void Write(
    dystopia.protocol.stage.BattleInfo obj,
    ProtoBuf.ProtoWriter dest)
  {
    // This exact-type check rejects subclasses, as the other writers do.
    if (obj.GetType() != typeof(dystopia.protocol.stage.BattleInfo))
    {
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.stage.BattleInfo), obj.GetType());
    }
    // Every scalar here follows the same rule: zero produces no bytes. For example, ap_count = 3
    // writes 0x08 0x03.
    int num1 = obj.ap_count;
    if (num1 != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
    }
    int num2 = obj.ap_damage;
    if (num2 != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
    }
    int num3 = obj.max_ap;
    if (num3 != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
    }
    int num4 = obj.sk_count;
    if (num4 != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
    }
    int num5 = obj.sk_damage;
    if (num5 != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num5, dest);
    }
    int num6 = obj.max_sk;
    if (num6 != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num6, dest);
    }
    int num7 = obj.cure;
    if (num7 != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num7, dest);
    }
    int num8 = obj.suffer_ap_count;
    if (num8 != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num8, dest);
    }
    int num9 = obj.suffer_ap_damage;
    if (num9 != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num9, dest);
    }
    int num10 = obj.suffer_sk_count;
    if (num10 != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num10, dest);
    }
    int num11 = obj.suffer_sk_damage;
    if (num11 != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num11, dest);
    }
    int num12 = obj.monster_killed;
    if (num12 != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num12, dest);
    }
    // These two fields use WriteInt64. Values above the int32 range are therefore preserved
    // instead of being truncated. Zero is still omitted.
    long num13 = obj.start_time;
    if (num13 != 0L)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt64(num13, dest);
    }
    long num14 = obj.end_time;
    if (num14 != 0L)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt64(num14, dest);
    }
    // A null list writes nothing, and so does an empty list. A reader cannot distinguish the two
    // cases.
    System.Collections.Generic.List<int> buffId = obj.buff_id;
    if (buffId != null)
    {
      // The repeated field is written unpacked: every element gets its own header and is written
      // even when it is zero. For buff_id = [3, 0] the output is 0x78 0x03 0x78 0x00.
      foreach (int num15 in buffId)
      {
        int num16 = num15;
        ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num16, dest);
      }
    }
    // Field 16 is the first whose header needs two bytes. With field 16 and wire type 0 the key is
    // 128, which encodes as 0x80 0x01.
    int num17 = obj.combo;
    if (num17 != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num17, dest);
    }
    int num18 = obj.pause_count;
    if (num18 != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num18, dest);
    }
    int num19 = obj.pause_time;
    if (num19 != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num19, dest);
    }
    // give_up is written as a plain int32 rather than a bool, so any nonzero value is sent as-is.
    int num20 = obj.give_up;
    if (num20 != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num20, dest);
    }
    int num21 = obj.give_up_time;
    if (num21 != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num21, dest);
    }
    // Extension data comes after field 20, the highest known field number for BattleInfo.
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, dest);
  }
}
