/*
 * Defines the protobuf-net contract for a single item record. It holds ids, type and status enums,
 * counts, reinforcement values, a lock value, four substat id/value pairs and two reevaluation
 * counters. The class has no behaviour: every member is optional, and each initializer matches its
 * DefaultValue, so default values are left out of the stream. Tags the class does not declare are
 * kept in the extension object across round trips.
 */
namespace dystopia.protocol.item
{
	/// <summary>
	/// Item is a flat message of twenty optional members numbered contiguously from 1 to 20.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Item")]
	public class Item : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		
		public Item() {}

		/// <summary>
		/// itemuid is an unsigned 64-bit varint; zero is the omitted default, so a zero uid and a
		/// missing uid read back the same.
		/// </summary>
		private ulong _itemuid = default(ulong);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"itemuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong itemuid
		{
			get { return _itemuid; }
			set { _itemuid = value; }
		}

		private int _item_id = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"item_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int item_id
		{
			get { return _item_id; }
			set { _item_id = value; }
		}

		/// <summary>
		/// item_type and status both use ItemType with NotEquipped as the default, so an item in
		/// that state writes neither tag 3 nor tag 17; the enum goes on the wire as the varint of
		/// its numeric value.
		/// </summary>
		private global::dystopia.protocol.constant.ItemType _item_type = global::dystopia.protocol.constant.ItemType.NotEquipped;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"item_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(global::dystopia.protocol.constant.ItemType.NotEquipped)]
		public global::dystopia.protocol.constant.ItemType item_type
		{
			get { return _item_type; }
			set { _item_type = value; }
		}

		private int _item_stat = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"item_stat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int item_stat
		{
			get { return _item_stat; }
			set { _item_stat = value; }
		}

		private int _item_count = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"item_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int item_count
		{
			get { return _item_count; }
			set { _item_count = value; }
		}

		private int _reinforce_num = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"reinforce_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int reinforce_num
		{
			get { return _reinforce_num; }
			set { _reinforce_num = value; }
		}

		private int _reinforce_exp = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"reinforce_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int reinforce_exp
		{
			get { return _reinforce_exp; }
			set { _reinforce_exp = value; }
		}

		/// <summary>
		/// islock is an int rather than a bool, so any integer round-trips; zero is the omitted
		/// default.
		/// </summary>
		private int _islock = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"islock", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int islock
		{
			get { return _islock; }
			set { _islock = value; }
		}

		/// <summary>
		/// The four substats are interleaved id/value pairs on tags 9 to 16: id n uses tag 7+2n and
		/// value n uses tag 8+2n, so pair 3 sits on tags 13 and 14.
		/// </summary>
		private int _substat_id1 = default(int);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"substat_id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int substat_id1
		{
			get { return _substat_id1; }
			set { _substat_id1 = value; }
		}

		/// <summary>
		/// FixedSize writes the float as 4 raw bytes (fixed32) whenever it differs from 0.0; a 0.0
		/// stat is skipped, so a zero stat and an absent stat decode identically.
		/// </summary>
		private float _substat_stat1 = default(float);
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"substat_stat1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float substat_stat1
		{
			get { return _substat_stat1; }
			set { _substat_stat1 = value; }
		}

		private int _substat_id2 = default(int);
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"substat_id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int substat_id2
		{
			get { return _substat_id2; }
			set { _substat_id2 = value; }
		}

		private float _substat_stat2 = default(float);
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"substat_stat2", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float substat_stat2
		{
			get { return _substat_stat2; }
			set { _substat_stat2 = value; }
		}

		private int _substat_id3 = default(int);
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"substat_id3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int substat_id3
		{
			get { return _substat_id3; }
			set { _substat_id3 = value; }
		}

		private float _substat_stat3 = default(float);
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"substat_stat3", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float substat_stat3
		{
			get { return _substat_stat3; }
			set { _substat_stat3 = value; }
		}

		private int _substat_id4 = default(int);
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"substat_id4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int substat_id4
		{
			get { return _substat_id4; }
			set { _substat_id4 = value; }
		}

		private float _substat_stat4 = default(float);
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"substat_stat4", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float substat_stat4
		{
			get { return _substat_stat4; }
			set { _substat_stat4 = value; }
		}

		/// <summary>
		/// status has its own tag, independent of item_type on tag 3, so the two enums can hold
		/// different values.
		/// </summary>
		private global::dystopia.protocol.constant.ItemType _status = global::dystopia.protocol.constant.ItemType.NotEquipped;
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(global::dystopia.protocol.constant.ItemType.NotEquipped)]
		public global::dystopia.protocol.constant.ItemType status
		{
			get { return _status; }
			set { _status = value; }
		}

		/// <summary>
		/// reinforce_critical is omitted when false and written as a single-byte varint when true.
		/// </summary>
		private bool _reinforce_critical = default(bool);
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"reinforce_critical", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool reinforce_critical
		{
			get { return _reinforce_critical; }
			set { _reinforce_critical = value; }
		}

		/// <summary>
		/// The two reevaluation counters take tags 19 and 20; with every number from 1 to 20 in
		/// use, a new member needs tag 21 or above.
		/// </summary>
		private int _reevaluate_change_count = default(int);
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"reevaluate_change_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int reevaluate_change_count
		{
			get { return _reevaluate_change_count; }
			set { _reevaluate_change_count = value; }
		}

		private int _reevaluate_reinforce_count = default(int);
		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"reevaluate_reinforce_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int reevaluate_reinforce_count
		{
			get { return _reevaluate_reinforce_count; }
			set { _reevaluate_reinforce_count = value; }
		}

		#region IExtensible Members

		/// <summary>
		/// Returns, or with createIfMissing true lazily creates, the store for unrecognised tags.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}

}
