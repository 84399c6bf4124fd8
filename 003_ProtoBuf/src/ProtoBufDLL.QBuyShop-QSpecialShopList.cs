/*
 * Converts three shop protocol messages between objects and the protocol buffers wire format
 * inside a protobuf-net TypeModel. Each Read method pulls field headers from a ProtoReader until
 * none remain. It creates the target object only when first needed, registers it with NoteObject,
 * and dispatches on the field number. Enum fields travel as Int32 numbers and are translated
 * member by member through switch tables, so a number outside a table raises an enum exception
 * instead of being cast. Field numbers a Read does not recognise are kept as extension data, and
 * the Write methods append that data back so unknown fields survive a round trip.
 */
using ProtoBuf.Meta;
public sealed partial class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills the given instance, or a new QBuyShop when it is null. With a non-null object, fields
    /// present on the wire overwrite its values and absent fields keep theirs, so the call merges
    /// rather than resets.
    /// </summary>
    private static global::dystopia.protocol.shop.QBuyShop Read(global::dystopia.protocol.shop.QBuyShop instance, global::ProtoBuf.ProtoReader source)
    {
        // num holds the current field number, value keeps the raw enum number for the exception
        // report, and text holds the last string read.
        int num;
        int value;
        string text;
        // ReadFieldHeader yields the next field number; the loop ends once it returns a value that
        // is not positive, as it does at the end of the message.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // Each branch creates the object on first need and passes it to NoteObject
                    // right away, before any field is assigned, so the reader knows about the new
                    // instance.
                    if (instance == null) { instance = new global::dystopia.protocol.shop.QBuyShop(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.shop_id = source.ReadInt32();
                    break;
                case 2:
                    if (instance == null) { instance = new global::dystopia.protocol.shop.QBuyShop(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // Wire values 0 to 8 map one to one onto ShopType members; for example 3
                    // becomes GachaShop, while 9 or -1 falls to the default branch.
                    switch (value = source.ReadInt32())
                    {
                        case 0: instance.shop_type = global::dystopia.protocol.constant.ShopType.CashShop; break;
                        case 1: instance.shop_type = global::dystopia.protocol.constant.ShopType.GoldShop; break;
                        case 2: instance.shop_type = global::dystopia.protocol.constant.ShopType.TicketShop; break;
                        case 3: instance.shop_type = global::dystopia.protocol.constant.ShopType.GachaShop; break;
                        case 4: instance.shop_type = global::dystopia.protocol.constant.ShopType.CouponShop; break;
                        case 5: instance.shop_type = global::dystopia.protocol.constant.ShopType.NonstopShop; break;
                        case 6: instance.shop_type = global::dystopia.protocol.constant.ShopType.DuelShop; break;
                        case 7: instance.shop_type = global::dystopia.protocol.constant.ShopType.SynapseShop; break;
                        case 8: instance.shop_type = global::dystopia.protocol.constant.ShopType.HotShop; break;
                        // Unknown numbers are never cast to the enum; ThrowEnumException reports
                        // ShopType with the offending value and aborts the read.
                        default: source.ThrowEnumException(typeof(global::dystopia.protocol.constant.ShopType), value); break;
                    }
                    break;
                case 3:
                    if (instance == null) { instance = new global::dystopia.protocol.shop.QBuyShop(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // WalletType numbers are sparse. Only 0 to 9, 20 and 21, 100 to 105, 201 to
                    // 204, 301 to 305 and -1 are accepted, so a value such as 10 or 200 reaches
                    // the default branch and throws.
                    switch (value = source.ReadInt32())
                    {
                        case 0: instance.buy_type = global::dystopia.protocol.constant.WalletType.Cash; break;
                        case 1: instance.buy_type = global::dystopia.protocol.constant.WalletType.Gold; break;
                        case 2: instance.buy_type = global::dystopia.protocol.constant.WalletType.SocialPoint; break;
                        case 3: instance.buy_type = global::dystopia.protocol.constant.WalletType.RecaptureTicket; break;
                        case 4: instance.buy_type = global::dystopia.protocol.constant.WalletType.InfiltrateTicket; break;
                        case 5: instance.buy_type = global::dystopia.protocol.constant.WalletType.GoldenTicket; break;
                        case 6: instance.buy_type = global::dystopia.protocol.constant.WalletType.ChallengeTicket; break;
                        case 7: instance.buy_type = global::dystopia.protocol.constant.WalletType.NonStopTicket; break;
                        case 8: instance.buy_type = global::dystopia.protocol.constant.WalletType.DuelTicket; break;
                        case 9: instance.buy_type = global::dystopia.protocol.constant.WalletType.ChargeCash; break;
                        case 20: instance.buy_type = global::dystopia.protocol.constant.WalletType.NonstopMedal; break;
                        case 21: instance.buy_type = global::dystopia.protocol.constant.WalletType.DuelMedal; break;
                        case 100: instance.buy_type = global::dystopia.protocol.constant.WalletType.SubChangeInitCoupon; break;
                        case 101: instance.buy_type = global::dystopia.protocol.constant.WalletType.SubReinforceInitCoupon; break;
                        case 102: instance.buy_type = global::dystopia.protocol.constant.WalletType.StageBuffAPCoupon; break;
                        case 103: instance.buy_type = global::dystopia.protocol.constant.WalletType.StageBuffDPCoupon; break;
                        case 104: instance.buy_type = global::dystopia.protocol.constant.WalletType.StageBuffSPCoupon; break;
                        case 105: instance.buy_type = global::dystopia.protocol.constant.WalletType.StageBuffAutoCoupon; break;
                        case 201: instance.buy_type = global::dystopia.protocol.constant.WalletType.SimulationBuffAPCoupon; break;
                        case 202: instance.buy_type = global::dystopia.protocol.constant.WalletType.SimulationBuffDPCoupon; break;
                        case 203: instance.buy_type = global::dystopia.protocol.constant.WalletType.SimulationBuffSPCoupon; break;
                        case 204: instance.buy_type = global::dystopia.protocol.constant.WalletType.SimulationBuffAutoCoupon; break;
                        case 301: instance.buy_type = global::dystopia.protocol.constant.WalletType.PvPBuffAPCoupon; break;
                        case 302: instance.buy_type = global::dystopia.protocol.constant.WalletType.PvPBuffDPCoupon; break;
                        case 303: instance.buy_type = global::dystopia.protocol.constant.WalletType.PvPBuffSPCoupon; break;
                        case 304: instance.buy_type = global::dystopia.protocol.constant.WalletType.PvPBuffAutoCoupon; break;
                        case 305: instance.buy_type = global::dystopia.protocol.constant.WalletType.SafetyCoupon; break;
                        // -1 is a valid wire value here and maps to DefaultWalletType; as a varint
                        // a negative Int32 takes ten bytes on the wire.
                        case -1: instance.buy_type = global::dystopia.protocol.constant.WalletType.DefaultWalletType; break;
                        default: source.ThrowEnumException(typeof(global::dystopia.protocol.constant.WalletType), value); break;
                    }
                    break;
                case 4:
                    if (instance == null) { instance = new global::dystopia.protocol.shop.QBuyShop(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // No range check is applied, so zero or negative amounts are stored exactly as
                    // received.
                    instance.buy_amount = source.ReadInt32();
                    break;
                // Field numbers 5 and 6 have no case, so the default branch handles them like any
                // other unrecognised field.
                case 7:
                    if (instance == null) { instance = new global::dystopia.protocol.shop.QBuyShop(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    text = source.ReadString();
                    // A null result leaves any receipt already on a reused instance untouched
                    // instead of clearing it; the same holds for server_order_id and signature
                    // below.
                    if (text != null) instance.receipt = text;
                    break;
                case 8:
                    if (instance == null) { instance = new global::dystopia.protocol.shop.QBuyShop(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    switch (value = source.ReadInt32())
                    {
                        // 0, 1 and 2 are the only accepted device numbers; anything else throws
                        // through the DeviceType enum exception.
                        case 0: instance.device_type = global::dystopia.protocol.shop.DeviceType.EmptyType; break;
                        case 1: instance.device_type = global::dystopia.protocol.shop.DeviceType.Aos; break;
                        case 2: instance.device_type = global::dystopia.protocol.shop.DeviceType.Ios; break;
                        default: source.ThrowEnumException(typeof(global::dystopia.protocol.shop.DeviceType), value); break;
                    }
                    break;
                case 9:
                    if (instance == null) { instance = new global::dystopia.protocol.shop.QBuyShop(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    text = source.ReadString();
                    if (text != null) instance.server_order_id = text;
                    break;
                case 10:
                    if (instance == null) { instance = new global::dystopia.protocol.shop.QBuyShop(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    text = source.ReadString();
                    if (text != null) instance.signature = text;
                    break;
                default:
                    if (instance == null) { instance = new global::dystopia.protocol.shop.QBuyShop(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // Unrecognised fields are copied into the object's extension data rather than
                    // skipped, so a later write can emit them again.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // An empty message never enters the loop, so this guard makes sure a non-null QBuyShop is
        // returned even for zero bytes of input.
        if (instance == null) { instance = new global::dystopia.protocol.shop.QBuyShop(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// QShopList has no known fields here, so writing it consists only of the subtype check and
    /// replaying any extension data captured when it was read.
    /// </summary>
    private static void Write(global::dystopia.protocol.shop.QShopList instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted; a derived object is rejected through
        // ThrowUnexpectedSubtype rather than written as its base type.
        if (instance.GetType() != typeof(global::dystopia.protocol.shop.QShopList))
            TypeModel.ThrowUnexpectedSubtype(typeof(global::dystopia.protocol.shop.QShopList), instance.GetType());
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// No field number is known for QShopList, so every field read goes to extension data and
    /// nothing is assigned directly.
    /// </summary>
    private static global::dystopia.protocol.shop.QShopList Read(global::dystopia.protocol.shop.QShopList instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (instance == null) { instance = new global::dystopia.protocol.shop.QShopList(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            // The object must already exist before AppendExtensionData, which is why creation
            // happens inside the loop on the first field.
            source.AppendExtensionData(instance);
        }
        // Covers a message with no fields at all, returning a fresh registered QShopList instead
        // of null.
        if (instance == null) { instance = new global::dystopia.protocol.shop.QShopList(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// The subtype check runs before any byte is emitted, so a rejected object leaves nothing
    /// partial in the output.
    /// </summary>
    private static void Write(global::dystopia.protocol.shop.QSpecialShopList instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::dystopia.protocol.shop.QSpecialShopList))
            TypeModel.ThrowUnexpectedSubtype(typeof(global::dystopia.protocol.shop.QSpecialShopList), instance.GetType());
        // CashShop, wire value 0, is treated as the default and not written; a reader that finds
        // no field 1 leaves shop_type at whatever the target object already holds.
        if (instance.shop_type != global::dystopia.protocol.constant.ShopType.CashShop)
        {
            // The header must precede the value. Field 1 with varint wire type gives tag byte
            // 0x08, so GoldShop is written as 08 01.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            switch (instance.shop_type)
            {
                case global::dystopia.protocol.constant.ShopType.CashShop: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
                case global::dystopia.protocol.constant.ShopType.GoldShop: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
                case global::dystopia.protocol.constant.ShopType.TicketShop: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
                case global::dystopia.protocol.constant.ShopType.GachaShop: global::ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
                case global::dystopia.protocol.constant.ShopType.CouponShop: global::ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
                case global::dystopia.protocol.constant.ShopType.NonstopShop: global::ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
                case global::dystopia.protocol.constant.ShopType.DuelShop: global::ProtoBuf.ProtoWriter.WriteInt32(6, dest); break;
                case global::dystopia.protocol.constant.ShopType.SynapseShop: global::ProtoBuf.ProtoWriter.WriteInt32(7, dest); break;
                case global::dystopia.protocol.constant.ShopType.HotShop: global::ProtoBuf.ProtoWriter.WriteInt32(8, dest); break;
                // A shop_type outside the listed members throws here instead of producing a number
                // that the matching Read would reject.
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, instance.shop_type); break;
            }
        }
        // Extension data is written after field 1, so any preserved unknown fields follow the
        // known field in the output.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Mirrors the Write above: field 1 decodes through the same 0 to 8 ShopType table used for
    /// QBuyShop, and every other field number is kept as extension data.
    /// </summary>
    private static global::dystopia.protocol.shop.QSpecialShopList Read(global::dystopia.protocol.shop.QSpecialShopList instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        int value;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null) { instance = new global::dystopia.protocol.shop.QSpecialShopList(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // For example a wire value of 8 becomes HotShop; a missing field 1 never
                    // reaches this switch, so CashShop is set here only when 0 is written
                    // explicitly.
                    switch (value = source.ReadInt32())
                    {
                        case 0: instance.shop_type = global::dystopia.protocol.constant.ShopType.CashShop; break;
                        case 1: instance.shop_type = global::dystopia.protocol.constant.ShopType.GoldShop; break;
                        case 2: instance.shop_type = global::dystopia.protocol.constant.ShopType.TicketShop; break;
                        case 3: instance.shop_type = global::dystopia.protocol.constant.ShopType.GachaShop; break;
                        case 4: instance.shop_type = global::dystopia.protocol.constant.ShopType.CouponShop; break;
                        case 5: instance.shop_type = global::dystopia.protocol.constant.ShopType.NonstopShop; break;
                        case 6: instance.shop_type = global::dystopia.protocol.constant.ShopType.DuelShop; break;
                        case 7: instance.shop_type = global::dystopia.protocol.constant.ShopType.SynapseShop; break;
                        case 8: instance.shop_type = global::dystopia.protocol.constant.ShopType.HotShop; break;
                        default: source.ThrowEnumException(typeof(global::dystopia.protocol.constant.ShopType), value); break;
                    }
                    break;
                // Any field other than 1 is preserved as extension data rather than dropped.
                default:
                    if (instance == null) { instance = new global::dystopia.protocol.shop.QSpecialShopList(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // An empty message still yields a new registered QSpecialShopList, with shop_type left at
        // its constructed value.
        if (instance == null) { instance = new global::dystopia.protocol.shop.QSpecialShopList(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
}
