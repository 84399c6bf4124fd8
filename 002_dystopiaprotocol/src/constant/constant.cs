/*
 * Defines protobuf-net message contracts for tickets, wallet balances, coupons, costs and buffs.
 * Each class is a plain mutable holder with no logic: it is filled by the deserializer or by
 * callers, and written out again by the serializer. Wallet is the only composite. It nests six
 * Ticket messages under tags 4 to 9 and a repeated Coupon list under tag 20. Coupon and Cost both
 * key their amount by a WalletType. Every class keeps tags it does not declare in a private
 * extension object, so data written with a wider schema survives a read-modify-write cycle.
 */
namespace dystopia.protocol.constant
{
	/// <summary>
	/// Ticket is a message of five optional signed integers; nothing here validates them, so zero
	/// or negative values pass through unchanged.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Ticket")]
	public class Ticket : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Stores fields whose tags this class does not declare; protobuf-net fills it while
		/// reading and writes it back on serialization, and it stays null until GetExtensionObject
		/// is asked to create it.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		
		/// <summary>
		/// protobuf-net calls this parameterless constructor to create the instance before
		/// assigning members as it reads them.
		/// </summary>
		public Ticket() {}

		/// <summary>
		/// The initializer matches the DefaultValue attribute below, so a zero is not written and a
		/// missing tag 1 decodes back to zero; 0 and absent are therefore indistinguishable after a
		/// round trip.
		/// </summary>
		private int _last_value = default(int);
		/// <summary>
		/// TwosComplement encodes the int as a plain varint: small non-negative values take one or
		/// two bytes, but any negative value takes ten.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"last_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int last_value
		{
			get { return _last_value; }
			set { _last_value = value; }
		}

		private int _last_update = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"last_update", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int last_update
		{
			get { return _last_update; }
			set { _last_update = value; }
		}

		private int _ticket_max = default(int);
		/// <summary>
		/// Tags 1 to 5 are the wire identity of these members; renaming a property does not affect
		/// stored bytes, but changing a tag number makes data already written decode into the wrong
		/// member or the extension store.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ticket_max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ticket_max
		{
			get { return _ticket_max; }
			set { _ticket_max = value; }
		}

		private int _secs_per_tick = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"secs_per_tick", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int secs_per_tick
		{
			get { return _secs_per_tick; }
			set { _secs_per_tick = value; }
		}

		private int _replenish_amount = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"replenish_amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int replenish_amount
		{
			get { return _replenish_amount; }
			set { _replenish_amount = value; }
		}

		#region IExtensible Members

		/// <summary>
		/// With createIfMissing false this can return null when no unknown tags were read; with
		/// true it allocates the store into the field passed by reference.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}

	/// <summary>
	/// Wallet combines three scalar balances, six optional Ticket sub-messages, a coupon list and
	/// two medal counts.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Wallet")]
	public class Wallet : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		
		public Wallet() {}

		/// <summary>
		/// A freshly constructed Wallet, with zero balances, null tickets and an empty coupon list,
		/// serializes to an empty message.
		/// </summary>
		private int _Cash = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Cash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Cash
		{
			get { return _Cash; }
			set { _Cash = value; }
		}

		private int _Gold = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Gold
		{
			get { return _Gold; }
			set { _Gold = value; }
		}

		private int _SocialPoint = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"SocialPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int SocialPoint
		{
			get { return _SocialPoint; }
			set { _SocialPoint = value; }
		}
  
		/// <summary>
		/// Ticket members default to null, and a null ticket is omitted from the output. An absent
		/// tag leaves the ticket null after reading, so callers must null-check each of the six
		/// ticket properties before use.
		/// </summary>
		private global::dystopia.protocol.constant.Ticket _RecaptureTicket = null;
		/// <summary>
		/// DataFormat.Default on a message-typed member writes it as a length-prefixed nested
		/// message.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"RecaptureTicket", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::dystopia.protocol.constant.Ticket RecaptureTicket
		{
			get { return _RecaptureTicket; }
			set { _RecaptureTicket = value; }
		}

		private global::dystopia.protocol.constant.Ticket _InfiltrateTicket = null;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"InfiltrateTicket", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::dystopia.protocol.constant.Ticket InfiltrateTicket
		{
			get { return _InfiltrateTicket; }
			set { _InfiltrateTicket = value; }
		}
  
		private global::dystopia.protocol.constant.Ticket _GoldenTicket = null;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"GoldenTicket", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::dystopia.protocol.constant.Ticket GoldenTicket
		{
			get { return _GoldenTicket; }
			set { _GoldenTicket = value; }
		}

		private global::dystopia.protocol.constant.Ticket _ChallengeTicket = null;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"ChallengeTicket", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::dystopia.protocol.constant.Ticket ChallengeTicket
		{
			get { return _ChallengeTicket; }
			set { _ChallengeTicket = value; }
		}

		private global::dystopia.protocol.constant.Ticket _NonStopTicket = null;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"NonStopTicket", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::dystopia.protocol.constant.Ticket NonStopTicket
		{
			get { return _NonStopTicket; }
			set { _NonStopTicket = value; }
		}

		/// <summary>
		/// DuelTicket takes tag 9; tags 10 to 19 and 21 to 29 are unused in this class, so a new
		/// member can take one of them without clashing.
		/// </summary>
		private global::dystopia.protocol.constant.Ticket _DuelTicket = null;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"DuelTicket", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::dystopia.protocol.constant.Ticket DuelTicket
		{
			get { return _DuelTicket; }
			set { _DuelTicket = value; }
		}
		/// <summary>
		/// The list is readonly and has no setter, so protobuf-net adds decoded coupons to this
		/// same instance. Reading into an existing Wallet therefore appends to any coupons already
		/// present rather than replacing them.
		/// </summary>
		private readonly global::System.Collections.Generic.List<global::dystopia.protocol.constant.Coupon> _Coupons = new global::System.Collections.Generic.List<global::dystopia.protocol.constant.Coupon>();
		/// <summary>
		/// Tag 20 is a repeated field with no DefaultValue; an empty list writes nothing, and each
		/// coupon is written as its own length-prefixed entry in list order.
		/// </summary>
		[global::ProtoBuf.ProtoMember(20, Name=@"Coupons", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::dystopia.protocol.constant.Coupon> Coupons
		{
			get { return _Coupons; }
		}
  
		private int _NonstopMedal = default(int);
		[global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"NonstopMedal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int NonstopMedal
		{
			get { return _NonstopMedal; }
			set { _NonstopMedal = value; }
		}

		private int _DuelMedal = default(int);
		[global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"DuelMedal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int DuelMedal
		{
			get { return _DuelMedal; }
			set { _DuelMedal = value; }
		}

		#region IExtensible Members

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}

	/// <summary>
	/// Coupon pairs a WalletType with a value and a max; nothing here keeps value within max, so
	/// any pair of ints is accepted.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Coupon")]
	public class Coupon : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		
		public Coupon() {}

		/// <summary>
		/// Cash is both the initializer and the DefaultValue, so a Cash coupon omits tag 1 and a
		/// coupon read without tag 1 comes back as Cash; the enum is written as the varint of its
		/// underlying number.
		/// </summary>
		private global::dystopia.protocol.constant.WalletType _wtype = global::dystopia.protocol.constant.WalletType.Cash;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"wtype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(WalletType.Cash)]
		public global::dystopia.protocol.constant.WalletType wtype
		{
			get { return _wtype; }
			set { _wtype = value; }
		}

		private int _value = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int value
		{
			get { return _value; }
			set { _value = value; }
		}

		private int _max = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int max
		{
			get { return _max; }
			set { _max = value; }
		}

		#region IExtensible Members

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}

	/// <summary>
	/// Cost uses the same wtype and value tags 1 and 2 as Coupon but has no max. Coupon bytes
	/// therefore parse as a Cost, with tag 3 landing in the extension store. Cost bytes parse as a
	/// Coupon with max left at zero.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Cost")]
	public class Cost : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		
		public Cost() {}

		private global::dystopia.protocol.constant.WalletType _wtype = global::dystopia.protocol.constant.WalletType.Cash;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"wtype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(WalletType.Cash)]
		public global::dystopia.protocol.constant.WalletType wtype
		{
			get { return _wtype; }
			set { _wtype = value; }
		}

		private int _value = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int value
		{
			get { return _value; }
			set { _value = value; }
		}

		#region IExtensible Members

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}

	/// <summary>
	/// Buff is an integer id plus a flag; both are omitted when they hold their defaults of zero
	/// and false.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Buff")]
	public class Buff : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		
		public Buff() {}

		private int _buff_id = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"buff_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int buff_id
		{
			get { return _buff_id; }
			set { _buff_id = value; }
		}

		private bool _is_coupon = default(bool);
		/// <summary>
		/// A bool with DataFormat.Default is written as a one-byte varint when true and omitted
		/// when false.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"is_coupon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool is_coupon
		{
			get { return _is_coupon; }
			set { _is_coupon = value; }
		}

		#region IExtensible Members

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}

}
