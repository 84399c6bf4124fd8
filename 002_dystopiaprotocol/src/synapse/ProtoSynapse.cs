/*
 * Defines protobuf-net contracts for a synapse entry and a bought synapse slot period, both plain
 * holders with no logic. Each refers to its slot through the SynapseSlot enum, whose default
 * DisableSynapse is omitted on the wire. Each keeps unknown tags in its extension object for round
 * trips.
 */
namespace dystopia.protocol.synapse
{
	/// <summary>
	/// Synapse carries an id, reinforcement and evolution numbers, a count and a slot, all optional
	/// varint members on tags 1 to 5.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Synapse")]
	public class Synapse : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		
		public Synapse() {}

		private int _synapse_id = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"synapse_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int synapse_id
		{
			get { return _synapse_id; }
			set { _synapse_id = value; }
		}

		private int _reinforce_num = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"reinforce_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int reinforce_num
		{
			get { return _reinforce_num; }
			set { _reinforce_num = value; }
		}

		private int _evolution_num = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"evolution_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int evolution_num
		{
			get { return _evolution_num; }
			set { _evolution_num = value; }
		}

		private int _synapse_count = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"synapse_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int synapse_count
		{
			get { return _synapse_count; }
			set { _synapse_count = value; }
		}

		/// <summary>
		/// DisableSynapse is both the initializer and the DefaultValue, so an entry in that slot
		/// writes no tag 5 and a missing tag 5 reads back as DisableSynapse.
		/// </summary>
		private global::dystopia.protocol.constant.SynapseSlot _slot = global::dystopia.protocol.constant.SynapseSlot.DisableSynapse;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(global::dystopia.protocol.constant.SynapseSlot.DisableSynapse)]
		public global::dystopia.protocol.constant.SynapseSlot slot
		{
			get { return _slot; }
			set { _slot = value; }
		}

		#region IExtensible Members

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}

	/// <summary>
	/// BuySynapseSlot pairs a slot with a start time, an end time and a period flag; no ordering
	/// between start_time and end_time is enforced here.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuySynapseSlot")]
	public class BuySynapseSlot : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		
		public BuySynapseSlot() {}

		private global::dystopia.protocol.constant.SynapseSlot _slot = global::dystopia.protocol.constant.SynapseSlot.DisableSynapse;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(global::dystopia.protocol.constant.SynapseSlot.DisableSynapse)]
		public global::dystopia.protocol.constant.SynapseSlot slot
		{
			get { return _slot; }
			set { _slot = value; }
		}

		/// <summary>
		/// The times are 32-bit signed ints with no unit fixed by this class; zero is the omitted
		/// default, so a zero time and an absent time decode alike.
		/// </summary>
		private int _start_time = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int start_time
		{
			get { return _start_time; }
			set { _start_time = value; }
		}

		private int _end_time = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"end_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int end_time
		{
			get { return _end_time; }
			set { _end_time = value; }
		}
  
		/// <summary>
		/// is_period is omitted when false and written as one varint byte when true.
		/// </summary>
		private bool _is_period = default(bool);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"is_period", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool is_period
		{
			get { return _is_period; }
			set { _is_period = value; }
		}

		#region IExtensible Members

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}

}
