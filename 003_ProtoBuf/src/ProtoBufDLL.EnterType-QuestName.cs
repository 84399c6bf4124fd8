/*
 * Converts a set of protocol enums to and from the integers they carry on the protobuf wire, as
 * static Write and Read overloads inside a partial protobuf-net TypeModel. Each Write first emits
 * a field-1 varint header and then the number its switch assigns to the member. Each Read expects
 * the reader to already sit on the value, reads one Int32 and maps it back through a mirrored
 * switch. The two switches of a pair must stay exact inverses, because the wire number comes from
 * these case literals and not from the enum's own underlying value. A member or number missing
 * from a table goes to protobuf-net's ThrowEnumException instead of being encoded or returned.
 */
using dystopia.protocol;

public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Encodes an EnterType as field 1 with wire type Variant, writing the header before the value,
    /// so the writer must be at the point where field 1 belongs. For TicketEnter the output is
    /// 0x08, which is field 1 shifted left by three with wire type 0, followed by 0x00.
    /// </summary>
    private static void Write(dystopia.protocol.constant.EnterType value, ProtoBuf.ProtoWriter writer)
    {
        // The header is written before the value is checked, so for an unmapped member the header
        // is already in the writer's output when ThrowEnumException is called.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        // Matches on the enum member, so the number written is the literal in each case rather
        // than the enum's underlying value; renumbering the enum declaration alone would not
        // change the bytes sent.
        switch(value)
        {
        case dystopia.protocol.constant.EnterType.TicketEnter:
            // WriteInt32 with a non-negative value below 128 emits a single varint byte equal to
            // the value, so this writes 0x00. Every number in this file's tables lies between 0
            // and 104, so each encoded value here takes one byte.
            ProtoBuf.ProtoWriter.WriteInt32((int)0, writer);
            break;
        case dystopia.protocol.constant.EnterType.CashEnter:
            ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
            break;
        default:
            // Reached for any value not named above, such as an integer cast to the enum; the
            // value is passed to protobuf-net's enum error path instead of being written.
            ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
            break;
        }
    }
    /// <summary>
    /// Decodes an EnterType from the value part of a varint field. Unlike the matching Write, it
    /// reads no field header, so the caller must already have consumed the field-1 header. The
    /// value parameter is never read: its type only lets overload resolution pick this Read, since
    /// C# overloads cannot differ by return type alone.
    /// </summary>
    private static dystopia.protocol.constant.EnterType Read(dystopia.protocol.constant.EnterType value, ProtoBuf.ProtoReader reader)
    {
        // Starts as the enum's zero value; each matched case overwrites it, and the default branch
        // does not assign it.
        var result = new dystopia.protocol.constant.EnterType();
        // ReadInt32 decodes the varint as a signed 32-bit number, so a wire byte 0x01 yields 1 and
        // selects CashEnter below.
        int wireValue = reader.ReadInt32();
        switch(wireValue)
        {
        case (int)0:
            result = dystopia.protocol.constant.EnterType.TicketEnter;
            break;
        case (int)1:
            result = dystopia.protocol.constant.EnterType.CashEnter;
            break;
        default:
            // Any other number, for example 2, is reported through the reader's ThrowEnumException
            // together with the enum type.
            reader.ThrowEnumException(typeof(dystopia.protocol.constant.EnterType), wireValue);
            break;
        }
        // If ThrowEnumException returned instead of throwing, this would return the zero value set
        // above rather than a listed member.
        return result;
    }
    /// <summary>
    /// The EquipPart numbers are sparse: Hand 1, Body 2, Back 4 and SAM 10, so 0, 3 and 5 through 9
    /// have no member in this table. SAM encodes as 0x08 0x0A.
    /// </summary>
    private static void Write(dystopia.protocol.constant.EquipPart value, ProtoBuf.ProtoWriter writer)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        switch(value)
        {
        case dystopia.protocol.constant.EquipPart.Hand:
            ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
            break;
        case dystopia.protocol.constant.EquipPart.Body:
            ProtoBuf.ProtoWriter.WriteInt32((int)2, writer);
            break;
        case dystopia.protocol.constant.EquipPart.Back:
            ProtoBuf.ProtoWriter.WriteInt32((int)4, writer);
            break;
        case dystopia.protocol.constant.EquipPart.SAM:
            ProtoBuf.ProtoWriter.WriteInt32((int)10, writer);
            break;
        default:
            ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
            break;
        }
    }
    /// <summary>
    /// Mirrors the EquipPart Write table case for case; a wire value of 0, 3 or anything from 5
    /// through 9 matches no case and ends in the default branch.
    /// </summary>
    private static dystopia.protocol.constant.EquipPart Read(dystopia.protocol.constant.EquipPart value, ProtoBuf.ProtoReader reader)
    {
        var result = new dystopia.protocol.constant.EquipPart();
        // As in every Read here, the value is taken straight from the current position with no tag
        // check, so a stream whose next item is not this field's value would be read as a number
        // anyway.
        int wireValue = reader.ReadInt32();
        switch(wireValue)
        {
        case (int)1:
            result = dystopia.protocol.constant.EquipPart.Hand;
            break;
        case (int)2:
            result = dystopia.protocol.constant.EquipPart.Body;
            break;
        case (int)4:
            result = dystopia.protocol.constant.EquipPart.Back;
            break;
        case (int)10:
            result = dystopia.protocol.constant.EquipPart.SAM;
            break;
        default:
            reader.ThrowEnumException(typeof(dystopia.protocol.constant.EquipPart), wireValue);
            break;
        }
        return result;
    }
    /// <summary>
    /// GiftboxCategory uses the contiguous numbers 0 for WalletBox through 5 for SynapseBox, so
    /// every encoding is two bytes; GachaBox becomes 0x08 0x04.
    /// </summary>
    private static void Write(dystopia.protocol.constant.GiftboxCategory value, ProtoBuf.ProtoWriter writer)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        switch(value)
        {
        case dystopia.protocol.constant.GiftboxCategory.WalletBox:
            ProtoBuf.ProtoWriter.WriteInt32((int)0, writer);
            break;
        case dystopia.protocol.constant.GiftboxCategory.ItemBox:
            ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
            break;
        case dystopia.protocol.constant.GiftboxCategory.TicketBox:
            ProtoBuf.ProtoWriter.WriteInt32((int)2, writer);
            break;
        case dystopia.protocol.constant.GiftboxCategory.CouponBox:
            ProtoBuf.ProtoWriter.WriteInt32((int)3, writer);
            break;
        case dystopia.protocol.constant.GiftboxCategory.GachaBox:
            ProtoBuf.ProtoWriter.WriteInt32((int)4, writer);
            break;
        case dystopia.protocol.constant.GiftboxCategory.SynapseBox:
            ProtoBuf.ProtoWriter.WriteInt32((int)5, writer);
            break;
        default:
            ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
            break;
        }
    }
    /// <summary>
    /// Accepts exactly the six numbers 0 through 5 that the matching Write emits; 6 or any negative
    /// number reaches the default branch.
    /// </summary>
    private static dystopia.protocol.constant.GiftboxCategory Read(dystopia.protocol.constant.GiftboxCategory value, ProtoBuf.ProtoReader reader)
    {
        var result = new dystopia.protocol.constant.GiftboxCategory();
        int wireValue = reader.ReadInt32();
        switch(wireValue)
        {
        case (int)0:
            result = dystopia.protocol.constant.GiftboxCategory.WalletBox;
            break;
        case (int)1:
            result = dystopia.protocol.constant.GiftboxCategory.ItemBox;
            break;
        case (int)2:
            result = dystopia.protocol.constant.GiftboxCategory.TicketBox;
            break;
        case (int)3:
            result = dystopia.protocol.constant.GiftboxCategory.CouponBox;
            break;
        case (int)4:
            result = dystopia.protocol.constant.GiftboxCategory.GachaBox;
            break;
        case (int)5:
            result = dystopia.protocol.constant.GiftboxCategory.SynapseBox;
            break;
        default:
            reader.ThrowEnumException(typeof(dystopia.protocol.constant.GiftboxCategory), wireValue);
            break;
        }
        return result;
    }
    /// <summary>
    /// ItemColumnType numbering starts at 1, not 0: MainEquipmentColumn is written as 0x08 0x01,
    /// and no member here produces a zero.
    /// </summary>
    private static void Write(dystopia.protocol.constant.ItemColumnType value, ProtoBuf.ProtoWriter writer)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        switch(value)
        {
        case dystopia.protocol.constant.ItemColumnType.MainEquipmentColumn:
            ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
            break;
        case dystopia.protocol.constant.ItemColumnType.SubEquipmentColumn:
            ProtoBuf.ProtoWriter.WriteInt32((int)2, writer);
            break;
        case dystopia.protocol.constant.ItemColumnType.MaterialColumn:
            ProtoBuf.ProtoWriter.WriteInt32((int)3, writer);
            break;
        case dystopia.protocol.constant.ItemColumnType.CostumeColumn:
            ProtoBuf.ProtoWriter.WriteInt32((int)4, writer);
            break;
        default:
            ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
            break;
        }
    }
    /// <summary>
    /// Only 1 to 4 are accepted, matching the Write table; a 0 on the wire has no case and goes to
    /// ThrowEnumException.
    /// </summary>
    private static dystopia.protocol.constant.ItemColumnType Read(dystopia.protocol.constant.ItemColumnType value, ProtoBuf.ProtoReader reader)
    {
        var result = new dystopia.protocol.constant.ItemColumnType();
        int wireValue = reader.ReadInt32();
        switch(wireValue)
        {
        case (int)1:
            result = dystopia.protocol.constant.ItemColumnType.MainEquipmentColumn;
            break;
        case (int)2:
            result = dystopia.protocol.constant.ItemColumnType.SubEquipmentColumn;
            break;
        case (int)3:
            result = dystopia.protocol.constant.ItemColumnType.MaterialColumn;
            break;
        case (int)4:
            result = dystopia.protocol.constant.ItemColumnType.CostumeColumn;
            break;
        default:
            reader.ThrowEnumException(typeof(dystopia.protocol.constant.ItemColumnType), wireValue);
            break;
        }
        return result;
    }
    /// <summary>
    /// ItemGrade members map to 9 through 14 in the order R, S, A, B, C, D, so R writes 0x08 0x09
    /// and D writes 0x08 0x0E. Numbers below 9 are not produced by this table.
    /// </summary>
    private static void Write(dystopia.protocol.constant.ItemGrade value, ProtoBuf.ProtoWriter writer)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        switch(value)
        {
        case dystopia.protocol.constant.ItemGrade.R:
            ProtoBuf.ProtoWriter.WriteInt32((int)9, writer);
            break;
        case dystopia.protocol.constant.ItemGrade.S:
            ProtoBuf.ProtoWriter.WriteInt32((int)10, writer);
            break;
        case dystopia.protocol.constant.ItemGrade.A:
            ProtoBuf.ProtoWriter.WriteInt32((int)11, writer);
            break;
        case dystopia.protocol.constant.ItemGrade.B:
            ProtoBuf.ProtoWriter.WriteInt32((int)12, writer);
            break;
        case dystopia.protocol.constant.ItemGrade.C:
            ProtoBuf.ProtoWriter.WriteInt32((int)13, writer);
            break;
        case dystopia.protocol.constant.ItemGrade.D:
            ProtoBuf.ProtoWriter.WriteInt32((int)14, writer);
            break;
        default:
            ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
            break;
        }
    }
    /// <summary>
    /// Reverses that table; a wire value of 8 or 15 falls outside 9 to 14 and is rejected through
    /// ThrowEnumException.
    /// </summary>
    private static dystopia.protocol.constant.ItemGrade Read(dystopia.protocol.constant.ItemGrade value, ProtoBuf.ProtoReader reader)
    {
        var result = new dystopia.protocol.constant.ItemGrade();
        int wireValue = reader.ReadInt32();
        switch(wireValue)
        {
        case (int)9:
            result = dystopia.protocol.constant.ItemGrade.R;
            break;
        case (int)10:
            result = dystopia.protocol.constant.ItemGrade.S;
            break;
        case (int)11:
            result = dystopia.protocol.constant.ItemGrade.A;
            break;
        case (int)12:
            result = dystopia.protocol.constant.ItemGrade.B;
            break;
        case (int)13:
            result = dystopia.protocol.constant.ItemGrade.C;
            break;
        case (int)14:
            result = dystopia.protocol.constant.ItemGrade.D;
            break;
        default:
            reader.ThrowEnumException(typeof(dystopia.protocol.constant.ItemGrade), wireValue);
            break;
        }
        return result;
    }
    /// <summary>
    /// The largest table in the file, with numbers in separate ranges: 0 and 1, 11 to 18, then 21,
    /// 31 and 41, and finally 100 to 104. All stay below 128, so each value is still one varint
    /// byte; HeadCostume writes 0x08 0x68.
    /// </summary>
    private static void Write(dystopia.protocol.constant.ItemType value, ProtoBuf.ProtoWriter writer)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        switch(value)
        {
        case dystopia.protocol.constant.ItemType.NotEquipped:
            ProtoBuf.ProtoWriter.WriteInt32((int)0, writer);
            break;
        case dystopia.protocol.constant.ItemType.Weapon:
            ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
            break;
        case dystopia.protocol.constant.ItemType.Suit:
            ProtoBuf.ProtoWriter.WriteInt32((int)11, writer);
            break;
        case dystopia.protocol.constant.ItemType.Spine:
            ProtoBuf.ProtoWriter.WriteInt32((int)12, writer);
            break;
        case dystopia.protocol.constant.ItemType.Neck:
            ProtoBuf.ProtoWriter.WriteInt32((int)13, writer);
            break;
        case dystopia.protocol.constant.ItemType.Chest:
            ProtoBuf.ProtoWriter.WriteInt32((int)14, writer);
            break;
        case dystopia.protocol.constant.ItemType.Arm:
            ProtoBuf.ProtoWriter.WriteInt32((int)15, writer);
            break;
        case dystopia.protocol.constant.ItemType.Leg:
            ProtoBuf.ProtoWriter.WriteInt32((int)16, writer);
            break;
        case dystopia.protocol.constant.ItemType.Shell:
            ProtoBuf.ProtoWriter.WriteInt32((int)17, writer);
            break;
        case dystopia.protocol.constant.ItemType.Head:
            ProtoBuf.ProtoWriter.WriteInt32((int)18, writer);
            break;
        case dystopia.protocol.constant.ItemType.Material:
            ProtoBuf.ProtoWriter.WriteInt32((int)21, writer);
            break;
        case dystopia.protocol.constant.ItemType.Chip:
            ProtoBuf.ProtoWriter.WriteInt32((int)31, writer);
            break;
        // Sam here and SAM in EquipPart are members of different enums and get different wire
        // numbers, 41 and 10, so the two must not be mapped through the same table.
        case dystopia.protocol.constant.ItemType.Sam:
            ProtoBuf.ProtoWriter.WriteInt32((int)41, writer);
            break;
        // The costume members occupy 100 to 104. A member added above 127 would take two varint
        // bytes, which ReadInt32 already decodes, but it would still need its own case in both
        // switches.
        case dystopia.protocol.constant.ItemType.WeaponCostume:
            ProtoBuf.ProtoWriter.WriteInt32((int)100, writer);
            break;
        case dystopia.protocol.constant.ItemType.SuitCostume:
            ProtoBuf.ProtoWriter.WriteInt32((int)101, writer);
            break;
        case dystopia.protocol.constant.ItemType.BackCostume:
            ProtoBuf.ProtoWriter.WriteInt32((int)102, writer);
            break;
        case dystopia.protocol.constant.ItemType.SamCostume:
            ProtoBuf.ProtoWriter.WriteInt32((int)103, writer);
            break;
        case dystopia.protocol.constant.ItemType.HeadCostume:
            ProtoBuf.ProtoWriter.WriteInt32((int)104, writer);
            break;
        default:
            ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
            break;
        }
    }
    /// <summary>
    /// Each number in the ItemType Write table has a case here; numbers in the gaps, such as 2, 19,
    /// 22 or 105, reach the default branch.
    /// </summary>
    private static dystopia.protocol.constant.ItemType Read(dystopia.protocol.constant.ItemType value, ProtoBuf.ProtoReader reader)
    {
        var result = new dystopia.protocol.constant.ItemType();
        int wireValue = reader.ReadInt32();
        switch(wireValue)
        {
        case (int)0:
            result = dystopia.protocol.constant.ItemType.NotEquipped;
            break;
        case (int)1:
            result = dystopia.protocol.constant.ItemType.Weapon;
            break;
        case (int)11:
            result = dystopia.protocol.constant.ItemType.Suit;
            break;
        case (int)12:
            result = dystopia.protocol.constant.ItemType.Spine;
            break;
        case (int)13:
            result = dystopia.protocol.constant.ItemType.Neck;
            break;
        case (int)14:
            result = dystopia.protocol.constant.ItemType.Chest;
            break;
        case (int)15:
            result = dystopia.protocol.constant.ItemType.Arm;
            break;
        case (int)16:
            result = dystopia.protocol.constant.ItemType.Leg;
            break;
        case (int)17:
            result = dystopia.protocol.constant.ItemType.Shell;
            break;
        case (int)18:
            result = dystopia.protocol.constant.ItemType.Head;
            break;
        case (int)21:
            result = dystopia.protocol.constant.ItemType.Material;
            break;
        case (int)31:
            result = dystopia.protocol.constant.ItemType.Chip;
            break;
        case (int)41:
            result = dystopia.protocol.constant.ItemType.Sam;
            break;
        case (int)100:
            result = dystopia.protocol.constant.ItemType.WeaponCostume;
            break;
        case (int)101:
            result = dystopia.protocol.constant.ItemType.SuitCostume;
            break;
        case (int)102:
            result = dystopia.protocol.constant.ItemType.BackCostume;
            break;
        case (int)103:
            result = dystopia.protocol.constant.ItemType.SamCostume;
            break;
        case (int)104:
            result = dystopia.protocol.constant.ItemType.HeadCostume;
            break;
        default:
            reader.ThrowEnumException(typeof(dystopia.protocol.constant.ItemType), wireValue);
            break;
        }
        return result;
    }
    /// <summary>
    /// LimitCheckType values fall in three bands: 0 to 3, 10 to 12 and 20 to 22. Each member is
    /// mapped individually, so adding one to a band means adding a case to this switch and to the
    /// Read switch with the same number.
    /// </summary>
    private static void Write(dystopia.protocol.constant.LimitCheckType value, ProtoBuf.ProtoWriter writer)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        switch(value)
        {
        case dystopia.protocol.constant.LimitCheckType.NotCheck:
            ProtoBuf.ProtoWriter.WriteInt32((int)0, writer);
            break;
        case dystopia.protocol.constant.LimitCheckType.AllCheck:
            ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
            break;
        case dystopia.protocol.constant.LimitCheckType.ItemCheck:
            ProtoBuf.ProtoWriter.WriteInt32((int)2, writer);
            break;
        case dystopia.protocol.constant.LimitCheckType.SynapseCheck:
            ProtoBuf.ProtoWriter.WriteInt32((int)3, writer);
            break;
        case dystopia.protocol.constant.LimitCheckType.CashCheck:
            ProtoBuf.ProtoWriter.WriteInt32((int)10, writer);
            break;
        case dystopia.protocol.constant.LimitCheckType.GoldCheck:
            ProtoBuf.ProtoWriter.WriteInt32((int)11, writer);
            break;
        case dystopia.protocol.constant.LimitCheckType.SPCheck:
            ProtoBuf.ProtoWriter.WriteInt32((int)12, writer);
            break;
        case dystopia.protocol.constant.LimitCheckType.TicketCheck:
            ProtoBuf.ProtoWriter.WriteInt32((int)20, writer);
            break;
        case dystopia.protocol.constant.LimitCheckType.MedalCheck:
            ProtoBuf.ProtoWriter.WriteInt32((int)21, writer);
            break;
        case dystopia.protocol.constant.LimitCheckType.CouponCheck:
            ProtoBuf.ProtoWriter.WriteInt32((int)22, writer);
            break;
        default:
            ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
            break;
        }
    }
    /// <summary>
    /// Mirrors the LimitCheckType Write table; wire 12 gives SPCheck, while 4 to 9, 13 to 19 and
    /// anything above 22 are rejected.
    /// </summary>
    private static dystopia.protocol.constant.LimitCheckType Read(dystopia.protocol.constant.LimitCheckType value, ProtoBuf.ProtoReader reader)
    {
        var result = new dystopia.protocol.constant.LimitCheckType();
        int wireValue = reader.ReadInt32();
        switch(wireValue)
        {
        case (int)0:
            result = dystopia.protocol.constant.LimitCheckType.NotCheck;
            break;
        case (int)1:
            result = dystopia.protocol.constant.LimitCheckType.AllCheck;
            break;
        case (int)2:
            result = dystopia.protocol.constant.LimitCheckType.ItemCheck;
            break;
        case (int)3:
            result = dystopia.protocol.constant.LimitCheckType.SynapseCheck;
            break;
        case (int)10:
            result = dystopia.protocol.constant.LimitCheckType.CashCheck;
            break;
        case (int)11:
            result = dystopia.protocol.constant.LimitCheckType.GoldCheck;
            break;
        case (int)12:
            result = dystopia.protocol.constant.LimitCheckType.SPCheck;
            break;
        case (int)20:
            result = dystopia.protocol.constant.LimitCheckType.TicketCheck;
            break;
        case (int)21:
            result = dystopia.protocol.constant.LimitCheckType.MedalCheck;
            break;
        case (int)22:
            result = dystopia.protocol.constant.LimitCheckType.CouponCheck;
            break;
        default:
            reader.ThrowEnumException(typeof(dystopia.protocol.constant.LimitCheckType), wireValue);
            break;
        }
        return result;
    }
    /// <summary>
    /// NPCType numbers run contiguously from 0 to 17, but the members are not in alphabetical
    /// order, so a member's number comes only from its case here; NPCType_A is written as 14 and
    /// NPCType_E as 0.
    /// </summary>
    private static void Write(dystopia.protocol.constant.NPCType value, ProtoBuf.ProtoWriter writer)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        switch(value)
        {
        case dystopia.protocol.constant.NPCType.NPCType_E:
            ProtoBuf.ProtoWriter.WriteInt32((int)0, writer);
            break;
        case dystopia.protocol.constant.NPCType.NPCType_F:
            ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
            break;
        case dystopia.protocol.constant.NPCType.NPCType_C:
            ProtoBuf.ProtoWriter.WriteInt32((int)2, writer);
            break;
        case dystopia.protocol.constant.NPCType.NPCType_D:
            ProtoBuf.ProtoWriter.WriteInt32((int)3, writer);
            break;
        case dystopia.protocol.constant.NPCType.NPCType_W:
            ProtoBuf.ProtoWriter.WriteInt32((int)4, writer);
            break;
        case dystopia.protocol.constant.NPCType.NPCType_O:
            ProtoBuf.ProtoWriter.WriteInt32((int)5, writer);
            break;
        case dystopia.protocol.constant.NPCType.NPCType_S:
            ProtoBuf.ProtoWriter.WriteInt32((int)6, writer);
            break;
        case dystopia.protocol.constant.NPCType.NPCType_B:
            ProtoBuf.ProtoWriter.WriteInt32((int)7, writer);
            break;
        case dystopia.protocol.constant.NPCType.NPCType_H:
            ProtoBuf.ProtoWriter.WriteInt32((int)8, writer);
            break;
        case dystopia.protocol.constant.NPCType.NPCType_J:
            ProtoBuf.ProtoWriter.WriteInt32((int)9, writer);
            break;
        case dystopia.protocol.constant.NPCType.NPCType_K:
            ProtoBuf.ProtoWriter.WriteInt32((int)10, writer);
            break;
        case dystopia.protocol.constant.NPCType.NPCType_T:
            ProtoBuf.ProtoWriter.WriteInt32((int)11, writer);
            break;
        case dystopia.protocol.constant.NPCType.NPCType_N:
            ProtoBuf.ProtoWriter.WriteInt32((int)12, writer);
            break;
        case dystopia.protocol.constant.NPCType.NPCType_M:
            ProtoBuf.ProtoWriter.WriteInt32((int)13, writer);
            break;
        case dystopia.protocol.constant.NPCType.NPCType_A:
            ProtoBuf.ProtoWriter.WriteInt32((int)14, writer);
            break;
        case dystopia.protocol.constant.NPCType.NPCType_X:
            ProtoBuf.ProtoWriter.WriteInt32((int)15, writer);
            break;
        case dystopia.protocol.constant.NPCType.NPCType_R:
            ProtoBuf.ProtoWriter.WriteInt32((int)16, writer);
            break;
        case dystopia.protocol.constant.NPCType.NPCType_Y:
            ProtoBuf.ProtoWriter.WriteInt32((int)17, writer);
            break;
        default:
            ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
            break;
        }
    }
    /// <summary>
    /// Accepts 0 to 17, matching the Write table case for case; 18 or more, or a negative number,
    /// goes to ThrowEnumException.
    /// </summary>
    private static dystopia.protocol.constant.NPCType Read(dystopia.protocol.constant.NPCType value, ProtoBuf.ProtoReader reader)
    {
        var result = new dystopia.protocol.constant.NPCType();
        int wireValue = reader.ReadInt32();
        switch(wireValue)
        {
        case (int)0:
            result = dystopia.protocol.constant.NPCType.NPCType_E;
            break;
        case (int)1:
            result = dystopia.protocol.constant.NPCType.NPCType_F;
            break;
        case (int)2:
            result = dystopia.protocol.constant.NPCType.NPCType_C;
            break;
        case (int)3:
            result = dystopia.protocol.constant.NPCType.NPCType_D;
            break;
        case (int)4:
            result = dystopia.protocol.constant.NPCType.NPCType_W;
            break;
        case (int)5:
            result = dystopia.protocol.constant.NPCType.NPCType_O;
            break;
        case (int)6:
            result = dystopia.protocol.constant.NPCType.NPCType_S;
            break;
        case (int)7:
            result = dystopia.protocol.constant.NPCType.NPCType_B;
            break;
        case (int)8:
            result = dystopia.protocol.constant.NPCType.NPCType_H;
            break;
        case (int)9:
            result = dystopia.protocol.constant.NPCType.NPCType_J;
            break;
        case (int)10:
            result = dystopia.protocol.constant.NPCType.NPCType_K;
            break;
        case (int)11:
            result = dystopia.protocol.constant.NPCType.NPCType_T;
            break;
        case (int)12:
            result = dystopia.protocol.constant.NPCType.NPCType_N;
            break;
        case (int)13:
            result = dystopia.protocol.constant.NPCType.NPCType_M;
            break;
        case (int)14:
            result = dystopia.protocol.constant.NPCType.NPCType_A;
            break;
        case (int)15:
            result = dystopia.protocol.constant.NPCType.NPCType_X;
            break;
        case (int)16:
            result = dystopia.protocol.constant.NPCType.NPCType_R;
            break;
        case (int)17:
            result = dystopia.protocol.constant.NPCType.NPCType_Y;
            break;
        default:
            reader.ThrowEnumException(typeof(dystopia.protocol.constant.NPCType), wireValue);
            break;
        }
        return result;
    }
    /// <summary>
    /// PLATFORM has two members on the wire, 0 and 1; DYSTOPIA writes 0x08 0x00 and DYSTOPIA_BUILD
    /// writes 0x08 0x01.
    /// </summary>
    private static void Write(dystopia.protocol.constant.PLATFORM value, ProtoBuf.ProtoWriter writer)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        switch(value)
        {
        case dystopia.protocol.constant.PLATFORM.DYSTOPIA:
            ProtoBuf.ProtoWriter.WriteInt32((int)0, writer);
            break;
        case dystopia.protocol.constant.PLATFORM.DYSTOPIA_BUILD:
            ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
            break;
        default:
            ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
            break;
        }
    }
    /// <summary>
    /// Any number other than 0 or 1 is rejected through the default branch.
    /// </summary>
    private static dystopia.protocol.constant.PLATFORM Read(dystopia.protocol.constant.PLATFORM value, ProtoBuf.ProtoReader reader)
    {
        var result = new dystopia.protocol.constant.PLATFORM();
        int wireValue = reader.ReadInt32();
        switch(wireValue)
        {
        case (int)0:
            result = dystopia.protocol.constant.PLATFORM.DYSTOPIA;
            break;
        case (int)1:
            result = dystopia.protocol.constant.PLATFORM.DYSTOPIA_BUILD;
            break;
        default:
            reader.ThrowEnumException(typeof(dystopia.protocol.constant.PLATFORM), wireValue);
            break;
        }
        return result;
    }
    /// <summary>
    /// ProjectileType maps three members to 0, 1 and 2 in the order Target_Chase, Target_Direct,
    /// Non_Target_Direct.
    /// </summary>
    private static void Write(dystopia.protocol.constant.ProjectileType value, ProtoBuf.ProtoWriter writer)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        switch(value)
        {
        case dystopia.protocol.constant.ProjectileType.Target_Chase:
            ProtoBuf.ProtoWriter.WriteInt32((int)0, writer);
            break;
        case dystopia.protocol.constant.ProjectileType.Target_Direct:
            ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
            break;
        case dystopia.protocol.constant.ProjectileType.Non_Target_Direct:
            ProtoBuf.ProtoWriter.WriteInt32((int)2, writer);
            break;
        default:
            ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
            break;
        }
    }
    /// <summary>
    /// Reverse of that map; wire 2 yields Non_Target_Direct and 3 is rejected.
    /// </summary>
    private static dystopia.protocol.constant.ProjectileType Read(dystopia.protocol.constant.ProjectileType value, ProtoBuf.ProtoReader reader)
    {
        var result = new dystopia.protocol.constant.ProjectileType();
        int wireValue = reader.ReadInt32();
        switch(wireValue)
        {
        case (int)0:
            result = dystopia.protocol.constant.ProjectileType.Target_Chase;
            break;
        case (int)1:
            result = dystopia.protocol.constant.ProjectileType.Target_Direct;
            break;
        case (int)2:
            result = dystopia.protocol.constant.ProjectileType.Non_Target_Direct;
            break;
        default:
            reader.ThrowEnumException(typeof(dystopia.protocol.constant.ProjectileType), wireValue);
            break;
        }
        return result;
    }
    /// <summary>
    /// QuestName maps fourteen members to 0 through 13 in case order, not grouped by name:
    /// InfiltrateEnter is 11 while InfiltrateClear is 13, and StageClear at 10 sits between them
    /// and the Till variants at 8 and 9. InfiltrateClear encodes as 0x08 0x0D.
    /// </summary>
    private static void Write(dystopia.protocol.constant.QuestName value, ProtoBuf.ProtoWriter writer)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        switch(value)
        {
        case dystopia.protocol.constant.QuestName.RecaptureClear:
            ProtoBuf.ProtoWriter.WriteInt32((int)0, writer);
            break;
        case dystopia.protocol.constant.QuestName.SafetyClear:
            ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
            break;
        case dystopia.protocol.constant.QuestName.ReinforceItem:
            ProtoBuf.ProtoWriter.WriteInt32((int)2, writer);
            break;
        case dystopia.protocol.constant.QuestName.GetItem:
            ProtoBuf.ProtoWriter.WriteInt32((int)3, writer);
            break;
        case dystopia.protocol.constant.QuestName.EquipItem:
            ProtoBuf.ProtoWriter.WriteInt32((int)4, writer);
            break;
        case dystopia.protocol.constant.QuestName.SimulationEnter:
            ProtoBuf.ProtoWriter.WriteInt32((int)5, writer);
            break;
        case dystopia.protocol.constant.QuestName.LevelUp:
            ProtoBuf.ProtoWriter.WriteInt32((int)6, writer);
            break;
        case dystopia.protocol.constant.QuestName.MonsterHunter:
            ProtoBuf.ProtoWriter.WriteInt32((int)7, writer);
            break;
        case dystopia.protocol.constant.QuestName.RecaptureClearTill:
            ProtoBuf.ProtoWriter.WriteInt32((int)8, writer);
            break;
        case dystopia.protocol.constant.QuestName.SafetyClearTill:
            ProtoBuf.ProtoWriter.WriteInt32((int)9, writer);
            break;
        case dystopia.protocol.constant.QuestName.StageClear:
            ProtoBuf.ProtoWriter.WriteInt32((int)10, writer);
            break;
        case dystopia.protocol.constant.QuestName.InfiltrateEnter:
            ProtoBuf.ProtoWriter.WriteInt32((int)11, writer);
            break;
        case dystopia.protocol.constant.QuestName.ReinforceSynapse:
            ProtoBuf.ProtoWriter.WriteInt32((int)12, writer);
            break;
        case dystopia.protocol.constant.QuestName.InfiltrateClear:
            ProtoBuf.ProtoWriter.WriteInt32((int)13, writer);
            break;
        default:
            // Members outside the fourteen listed are handed to the writer's ThrowEnumException
            // after the field-1 header has already been written.
            ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
            break;
        }
    }
}
