/*
 * Declares the protobuf-net enum contracts for research groups, reward delivery and kinds, skill
 * effects, shops, skill categories, item stats, support offers, synapse categories and slots,
 * tutorials and wallets. In every contract member the ProtoEnum Name equals the member name and
 * its Value equals the C# value, so a received integer maps straight back to the member of the
 * same number. Several enums end with unattributed members after the contract ones. Most of these
 * continue from the last contract value, but WalletType starts its extras at 400. Numbers are not
 * always contiguous, so code must not treat them as dense indexes without checking each enum.
 */
using ProtoBuf;

namespace dystopia.protocol.constant
{
	/// <summary>
	/// Values jump from 3 to 100, so the member count (five) is not one past the highest value, and
	/// an array indexed by ResearchGroup would need 101 slots.
	/// </summary>
	[ProtoContract(Name = @"ResearchGroup")]
	public enum ResearchGroup
	{
		[ProtoEnum(Name = @"AttackResearch", Value = 0)]
		AttackResearch = 0,
		[ProtoEnum(Name = @"DefenceResearch", Value = 1)]
		DefenceResearch = 1,
		[ProtoEnum(Name = @"ShieldResearch", Value = 2)]
		ShieldResearch = 2,
		[ProtoEnum(Name = @"GuardResearch", Value = 3)]
		GuardResearch = 3,
		[ProtoEnum(Name = @"AttackDefenseResearch", Value = 100)]
		AttackDefenseResearch = 100,
	}
	
	/// <summary>
	/// RewardGift takes 0, so a field of this type left at its C# default reads as RewardGift.
	/// </summary>
	[ProtoContract(Name = @"RewardTakeType")]
	public enum RewardTakeType
	{
		[ProtoEnum(Name = @"RewardGift", Value = 0)]
		RewardGift = 0,
		[ProtoEnum(Name = @"RewardDirect", Value = 1)]
		RewardDirect = 1,
		[ProtoEnum(Name = @"RewardCase", Value = 2)]
		RewardCase = 2,
	}
	
	/// <summary>
	/// Contract members run 0 through 6, and the names below continue from 7 to 18 without gaps, so
	/// every value from 0 to 18 names a member.
	/// </summary>
	[ProtoContract(Name = @"RewardType")]
	public enum RewardType
	{
		[ProtoEnum(Name = @"RewardItem", Value = 0)]
		RewardItem = 0,
		[ProtoEnum(Name = @"RewardWallet", Value = 1)]
		RewardWallet = 1,
		[ProtoEnum(Name = @"RewardGacha", Value = 2)]
		RewardGacha = 2,
		[ProtoEnum(Name = @"RewardTicket", Value = 3)]
		RewardTicket = 3,
		[ProtoEnum(Name = @"RewardCoupon", Value = 4)]
		RewardCoupon = 4,
		[ProtoEnum(Name = @"RewardSynapse", Value = 5)]
		RewardSynapse = 5,
		[ProtoEnum(Name = @"RewardRefill", Value = 6)]
		RewardRefill = 6,
		// Names the client's scripts use that the contract doesn't carry: the serializer (003,
		// precompiled) doesn't know them, so they never go on the wire.
		DragmaSoul = 7,
		GAMESTAGE = 8,
		REWARD_TYPE_SKILL = 9,
		REWARD_TYPE_SKILL_ITEM = 10,
		REWARD_TYPE_REPORT = 11,
		RT_WALLET_STATISTICS = 12,
		RT_WALLET_STATISTICS_SYNAPSE = 13,
		RT_STATISTICS_RANK = 14,
		RWT_EXP = 15,
		RewardHonor = 16,
		RewardHeart = 17,
		RewardCard = 18,
	}
	
	/// <summary>
	/// The contract Name keeps the type's spelling with a capital K; protobuf-net uses this Name
	/// string, not the C# identifier, as the schema name.
	/// </summary>
	[ProtoContract(Name = @"SKillEffectType")]
	public enum SKillEffectType
	{
		[ProtoEnum(Name = @"I_Invincible_Dodge", Value = 0)]
		I_Invincible_Dodge = 0,
		[ProtoEnum(Name = @"I_Invincible_Defence", Value = 1)]
		I_Invincible_Defence = 1,
		[ProtoEnum(Name = @"I_KnockBack", Value = 2)]
		I_KnockBack = 2,
		[ProtoEnum(Name = @"I_Abnormal", Value = 3)]
		I_Abnormal = 3,
		[ProtoEnum(Name = @"I_Pulling", Value = 4)]
		I_Pulling = 4,
		[ProtoEnum(Name = @"I_Hit", Value = 5)]
		I_Hit = 5,
	}
	
	/// <summary>
	/// Contract shops take 0 through 8, and the extras below carry on from 9 to 20 in one unbroken
	/// run.
	/// </summary>
	[ProtoContract(Name = @"ShopType")]
	public enum ShopType
	{
		[ProtoEnum(Name = @"CashShop", Value = 0)]
		CashShop = 0,
		[ProtoEnum(Name = @"GoldShop", Value = 1)]
		GoldShop = 1,
		[ProtoEnum(Name = @"TicketShop", Value = 2)]
		TicketShop = 2,
		[ProtoEnum(Name = @"GachaShop", Value = 3)]
		GachaShop = 3,
		[ProtoEnum(Name = @"CouponShop", Value = 4)]
		CouponShop = 4,
		[ProtoEnum(Name = @"NonstopShop", Value = 5)]
		NonstopShop = 5,
		[ProtoEnum(Name = @"DuelShop", Value = 6)]
		DuelShop = 6,
		[ProtoEnum(Name = @"SynapseShop", Value = 7)]
		SynapseShop = 7,
		[ProtoEnum(Name = @"HotShop", Value = 8)]
		HotShop = 8,
		// Names the client's scripts use that the contract doesn't carry: the serializer (003,
		// precompiled) doesn't know them, so they never go on the wire. MAX is the last value, one
		// that no shop has.
		METACARD = 9,
		CARGOTOKEN = 10,
		CARTELWALLET = 11,
		RESET = 12,
		MATERIAL = 13,
		ITEM = 14,
		SPECIAL = 15,
		support = 16,
		/// <summary>
		/// item (17) and ITEM (14) are separate members because C# names are case-sensitive, so
		/// text parsed into this enum must keep its case to tell them apart.
		/// </summary>
		item = 17,
		lump = 18,
		trade = 19,
		/// <summary>
		/// Values 0 to 19 come before it, so MAX equals 20, the number of members ahead of it, and
		/// can size an array indexed by ShopType.
		/// </summary>
		MAX = 20,
	}
	
	/// <summary>
	/// AllSkill is 0 and the numbered skills take 3 through 6, so SkillN has the value N plus 2;
	/// for example, Skill3 is 5.
	/// </summary>
	[ProtoContract(Name = @"SkillCategory")]
	public enum SkillCategory
	{
		[ProtoEnum(Name = @"AllSkill", Value = 0)]
		AllSkill = 0,
		[ProtoEnum(Name = @"Common", Value = 1)]
		Common = 1,
		[ProtoEnum(Name = @"Guard", Value = 2)]
		Guard = 2,
		[ProtoEnum(Name = @"Skill1", Value = 3)]
		Skill1 = 3,
		[ProtoEnum(Name = @"Skill2", Value = 4)]
		Skill2 = 4,
		[ProtoEnum(Name = @"Skill3", Value = 5)]
		Skill3 = 5,
		[ProtoEnum(Name = @"Skill4", Value = 6)]
		Skill4 = 6,
	}
	
	/// <summary>
	/// Contract stats run 0 through 34 and the extras 35 through 44 with no gaps, giving 45 members
	/// over one dense range.
	/// </summary>
	[ProtoContract(Name = @"StatName")]
	public enum StatName
	{
		/// <summary>
		/// NotItemStat takes 0, so a stat field left at its C# default holds NotItemStat rather
		/// than a real stat.
		/// </summary>
		[ProtoEnum(Name = @"NotItemStat", Value = 0)]
		NotItemStat = 0,
		[ProtoEnum(Name = @"Shield", Value = 1)]
		Shield = 1,
		[ProtoEnum(Name = @"PvPShld", Value = 2)]
		PvPShld = 2,
		[ProtoEnum(Name = @"ShldRegen", Value = 3)]
		ShldRegen = 3,
		[ProtoEnum(Name = @"HP", Value = 4)]
		HP = 4,
		[ProtoEnum(Name = @"EP", Value = 5)]
		EP = 5,
		[ProtoEnum(Name = @"EPConReduce", Value = 6)]
		EPConReduce = 6,
		[ProtoEnum(Name = @"EPAtkRegen", Value = 7)]
		EPAtkRegen = 7,
		[ProtoEnum(Name = @"EPRegen", Value = 8)]
		EPRegen = 8,
		[ProtoEnum(Name = @"Attack", Value = 9)]
		Attack = 9,
		[ProtoEnum(Name = @"PvPAtk", Value = 10)]
		PvPAtk = 10,
		[ProtoEnum(Name = @"CritProb", Value = 11)]
		CritProb = 11,
		[ProtoEnum(Name = @"CritDmg", Value = 12)]
		CritDmg = 12,
		[ProtoEnum(Name = @"BossDmg", Value = 13)]
		BossDmg = 13,
		[ProtoEnum(Name = @"CommonDmg", Value = 14)]
		CommonDmg = 14,
		[ProtoEnum(Name = @"DefThru", Value = 15)]
		DefThru = 15,
		[ProtoEnum(Name = @"FixedDmg", Value = 16)]
		FixedDmg = 16,
		[ProtoEnum(Name = @"Defence", Value = 17)]
		Defence = 17,
		[ProtoEnum(Name = @"PvPDef", Value = 18)]
		PvPDef = 18,
		[ProtoEnum(Name = @"Block", Value = 19)]
		Block = 19,
		[ProtoEnum(Name = @"RangeDmg", Value = 20)]
		RangeDmg = 20,
		[ProtoEnum(Name = @"ReduceDmg", Value = 21)]
		ReduceDmg = 21,
		[ProtoEnum(Name = @"AlphaPower", Value = 22)]
		AlphaPower = 22,
		[ProtoEnum(Name = @"BetaPower", Value = 23)]
		BetaPower = 23,
		[ProtoEnum(Name = @"GammaPower", Value = 24)]
		GammaPower = 24,
		[ProtoEnum(Name = @"AlphaResist", Value = 25)]
		AlphaResist = 25,
		[ProtoEnum(Name = @"BetaResist", Value = 26)]
		BetaResist = 26,
		[ProtoEnum(Name = @"GammaResist", Value = 27)]
		GammaResist = 27,
		[ProtoEnum(Name = @"Speed", Value = 28)]
		Speed = 28,
		[ProtoEnum(Name = @"Cooldown", Value = 29)]
		Cooldown = 29,
		[ProtoEnum(Name = @"GoldUp", Value = 30)]
		GoldUp = 30,
		[ProtoEnum(Name = @"ExpUp", Value = 31)]
		ExpUp = 31,
		[ProtoEnum(Name = @"StunAdd", Value = 32)]
		StunAdd = 32,
		[ProtoEnum(Name = @"KnockDownAdd", Value = 33)]
		KnockDownAdd = 33,
		[ProtoEnum(Name = @"KnockUpAdd", Value = 34)]
		KnockUpAdd = 34,
		// Names the client's scripts use that the contract doesn't carry: the serializer (003,
		// precompiled) doesn't know them, so they never go on the wire.
		ALLSTAT_PER = 35,
		ATK_PER = 36,
		HP_PER = 37,
		DEF_PER = 38,
		AUTOSP = 39,
		AUTOSP_PER = 40,
		GS = 41,
		GHP = 42,
		SKILL_RATE = 43,
		SKILL_RATE_PER = 44,
	}
	
	/// <summary>
	/// FreeProduct takes 0 and is the C# default for a field of this type.
	/// </summary>
	[ProtoContract(Name = @"SupportType")]
	public enum SupportType
	{
		[ProtoEnum(Name = @"FreeProduct", Value = 0)]
		FreeProduct = 0,
		[ProtoEnum(Name = @"SupportDaily", Value = 1)]
		SupportDaily = 1,
		[ProtoEnum(Name = @"SupportLevel", Value = 2)]
		SupportLevel = 2,
	}
	
	[ProtoContract(Name = @"SynapseCategory")]
	public enum SynapseCategory
	{
		[ProtoEnum(Name = @"SystemSynapse", Value = 0)]
		SystemSynapse = 0,
		[ProtoEnum(Name = @"AttributeSynapse", Value = 1)]
		AttributeSynapse = 1,
		[ProtoEnum(Name = @"SkillSynapse", Value = 2)]
		SkillSynapse = 2,
		[ProtoEnum(Name = @"StatSynapse", Value = 3)]
		StatSynapse = 3,
	}
	
	/// <summary>
	/// Slots 1 to 4 keep their slot number as their value, and 0 is DisableSynapse. The extra
	/// Attack (5) here is a different member from StatName.Attack (9), so references need the enum
	/// type to tell them apart.
	/// </summary>
	[ProtoContract(Name = @"SynapseSlot")]
	public enum SynapseSlot
	{
		[ProtoEnum(Name = @"DisableSynapse", Value = 0)]
		DisableSynapse = 0,
		[ProtoEnum(Name = @"SynapseSlot_1", Value = 1)]
		SynapseSlot_1 = 1,
		[ProtoEnum(Name = @"SynapseSlot_2", Value = 2)]
		SynapseSlot_2 = 2,
		[ProtoEnum(Name = @"SynapseSlot_3", Value = 3)]
		SynapseSlot_3 = 3,
		[ProtoEnum(Name = @"SynapseSlot_4", Value = 4)]
		SynapseSlot_4 = 4,
		// Names the client's scripts use that the contract doesn't carry: the serializer (003,
		// precompiled) doesn't know them, so they never go on the wire.
		Attack = 5,
		Defense = 6,
	}
	
	[ProtoContract(Name = @"TutorialCondition")]
	public enum TutorialCondition
	{
		[ProtoEnum(Name = @"Condition", Value = 0)]
		Condition = 0,
		[ProtoEnum(Name = @"Forced", Value = 1)]
		Forced = 1,
	}
	
	/// <summary>
	/// Members run from 0 through 3 in declaration order, with CutScene as the default.
	/// </summary>
	[ProtoContract(Name = @"TutorialType")]
	public enum TutorialType
	{
		[ProtoEnum(Name = @"CutScene", Value = 0)]
		CutScene = 0,
		[ProtoEnum(Name = @"Focus", Value = 1)]
		Focus = 1,
		[ProtoEnum(Name = @"Image", Value = 2)]
		Image = 2,
		[ProtoEnum(Name = @"Result", Value = 3)]
		Result = 3,
	}
	
	/// <summary>
	/// Values fall in separate bands: 0 to 9, 20 and 21, 100 to 105, 201 to 204, 301 to 305, plus
	/// -1 and the extras at 400 and 401. Code that needs every member must enumerate them rather
	/// than loop over a numeric range.
	/// </summary>
	[ProtoContract(Name = @"WalletType")]
	public enum WalletType
	{
		[ProtoEnum(Name = @"Cash", Value = 0)]
		Cash = 0,
		[ProtoEnum(Name = @"Gold", Value = 1)]
		Gold = 1,
		[ProtoEnum(Name = @"SocialPoint", Value = 2)]
		SocialPoint = 2,
		[ProtoEnum(Name = @"RecaptureTicket", Value = 3)]
		RecaptureTicket = 3,
		[ProtoEnum(Name = @"InfiltrateTicket", Value = 4)]
		InfiltrateTicket = 4,
		[ProtoEnum(Name = @"GoldenTicket", Value = 5)]
		GoldenTicket = 5,
		[ProtoEnum(Name = @"ChallengeTicket", Value = 6)]
		ChallengeTicket = 6,
		[ProtoEnum(Name = @"NonStopTicket", Value = 7)]
		NonStopTicket = 7,
		[ProtoEnum(Name = @"DuelTicket", Value = 8)]
		DuelTicket = 8,
		[ProtoEnum(Name = @"ChargeCash", Value = 9)]
		ChargeCash = 9,
		[ProtoEnum(Name = @"NonstopMedal", Value = 20)]
		NonstopMedal = 20,
		[ProtoEnum(Name = @"DuelMedal", Value = 21)]
		DuelMedal = 21,
		[ProtoEnum(Name = @"SubChangeInitCoupon", Value = 100)]
		SubChangeInitCoupon = 100,
		[ProtoEnum(Name = @"SubReinforceInitCoupon", Value = 101)]
		SubReinforceInitCoupon = 101,
		[ProtoEnum(Name = @"StageBuffAPCoupon", Value = 102)]
		StageBuffAPCoupon = 102,
		[ProtoEnum(Name = @"StageBuffDPCoupon", Value = 103)]
		StageBuffDPCoupon = 103,
		[ProtoEnum(Name = @"StageBuffSPCoupon", Value = 104)]
		StageBuffSPCoupon = 104,
		[ProtoEnum(Name = @"StageBuffAutoCoupon", Value = 105)]
		StageBuffAutoCoupon = 105,
		[ProtoEnum(Name = @"SimulationBuffAPCoupon", Value = 201)]
		SimulationBuffAPCoupon = 201,
		[ProtoEnum(Name = @"SimulationBuffDPCoupon", Value = 202)]
		SimulationBuffDPCoupon = 202,
		[ProtoEnum(Name = @"SimulationBuffSPCoupon", Value = 203)]
		SimulationBuffSPCoupon = 203,
		[ProtoEnum(Name = @"SimulationBuffAutoCoupon", Value = 204)]
		SimulationBuffAutoCoupon = 204,
		[ProtoEnum(Name = @"PvPBuffAPCoupon", Value = 301)]
		PvPBuffAPCoupon = 301,
		[ProtoEnum(Name = @"PvPBuffDPCoupon", Value = 302)]
		PvPBuffDPCoupon = 302,
		[ProtoEnum(Name = @"PvPBuffSPCoupon", Value = 303)]
		PvPBuffSPCoupon = 303,
		[ProtoEnum(Name = @"PvPBuffAutoCoupon", Value = 304)]
		PvPBuffAutoCoupon = 304,
		[ProtoEnum(Name = @"SafetyCoupon", Value = 305)]
		SafetyCoupon = 305,
		/// <summary>
		/// DefaultWalletType is -1, not 0, so a field of this type left at its C# default reads as
		/// Cash. On the wire, protobuf writes a negative enum value as a ten-byte varint, the same
		/// as any negative int32.
		/// </summary>
		[ProtoEnum(Name = @"DefaultWalletType", Value = -1)]
		DefaultWalletType = -1,
		// Names the client's scripts use that the contract doesn't carry: the serializer (003,
		// precompiled) doesn't know them, so they never go on the wire. They take a band of their
		// own, from 400.
		EnchantCoupon = 400,
		ImmediateSP = 401,
	}
}
