/*
 * Defines protobuf-net contracts for four record messages: challenge and duel rankings, plus gold
 * and nonstop stage totals. They are independent flat messages of optional ints and floats with no
 * logic. ChallengeRecord and DuelRecord share tags 1 and 2 for ranking and percentage. Each class
 * keeps unknown tags in its extension object, so fields from a wider schema are carried through.
 */
namespace dystopia.protocol.@record
{
	/// <summary>
	/// ChallengeRecord holds a ranking, a float percentage and two clear values; nothing here
	/// checks that percentage stays within any range.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChallengeRecord")]
	public class ChallengeRecord : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		
		public ChallengeRecord() {}

		/// <summary>
		/// ranking is a varint omitted at zero, so a ranking of 0 and a missing ranking read back
		/// identically.
		/// </summary>
		private int _ranking = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ranking", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ranking
		{
			get { return _ranking; }
			set { _ranking = value; }
		}

		/// <summary>
		/// percentage is written as a 4-byte fixed32 float and omitted at 0.0; a value like 12.5
		/// survives exactly, while others keep only single-precision accuracy.
		/// </summary>
		private float _percentage = default(float);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"percentage", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float percentage
		{
			get { return _percentage; }
			set { _percentage = value; }
		}

		private int _clear_round = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"clear_round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int clear_round
		{
			get { return _clear_round; }
			set { _clear_round = value; }
		}

		/// <summary>
		/// clear_time is a plain int with no unit fixed by this class; a negative value would cost
		/// ten bytes as a varint.
		/// </summary>
		private int _clear_time = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"clear_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int clear_time
		{
			get { return _clear_time; }
			set { _clear_time = value; }
		}

		#region IExtensible Members

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}

	/// <summary>
	/// DuelRecord shares tags 1 and 2 with ChallengeRecord, so either message's bytes parse as the
	/// other. Tags 3 and 4 are then misread as score and duel_count, or as clear_round and
	/// clear_time. DuelRecord's tag 5 goes to the extension store.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DuelRecord")]
	public class DuelRecord : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		
		public DuelRecord() {}

		private int _ranking = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ranking", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ranking
		{
			get { return _ranking; }
			set { _ranking = value; }
		}

		private float _percentage = default(float);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"percentage", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float percentage
		{
			get { return _percentage; }
			set { _percentage = value; }
		}

		private int _score = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int score
		{
			get { return _score; }
			set { _score = value; }
		}

		private int _duel_count = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"duel_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int duel_count
		{
			get { return _duel_count; }
			set { _duel_count = value; }
		}

		/// <summary>
		/// win sits beside duel_count with no check that it does not exceed it.
		/// </summary>
		private int _win = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"win", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int win
		{
			get { return _win; }
			set { _win = value; }
		}

		#region IExtensible Members

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}

	/// <summary>
	/// GoldenStageRecord stores a gold total and a largest single gain as two ints; nothing here
	/// keeps biggest_gain_gold at or below gain_gold_sum.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GoldenStageRecord")]
	public class GoldenStageRecord : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		
		public GoldenStageRecord() {}

		private int _gain_gold_sum = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"gain_gold_sum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int gain_gold_sum
		{
			get { return _gain_gold_sum; }
			set { _gain_gold_sum = value; }
		}

		private int _biggest_gain_gold = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"biggest_gain_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int biggest_gain_gold
		{
			get { return _biggest_gain_gold; }
			set { _biggest_gain_gold = value; }
		}

		#region IExtensible Members

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}

	/// <summary>
	/// NonstopStageRecord holds a kill count and a medal total as two optional varint ints, both
	/// omitted when zero.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NonstopStageRecord")]
	public class NonstopStageRecord : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		
		public NonstopStageRecord() {}

		private int _kill_count = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"kill_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int kill_count
		{
			get { return _kill_count; }
			set { _kill_count = value; }
		}

		private int _gain_medal_sum = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gain_medal_sum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int gain_medal_sum
		{
			get { return _gain_medal_sum; }
			set { _gain_medal_sum = value; }
		}

		#region IExtensible Members

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
