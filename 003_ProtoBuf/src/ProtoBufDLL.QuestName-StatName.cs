/*
 * Converts a set of game enums to and from protobuf varint fields: quest, reward, shop, research,
 * skill, effect and stat values. Each Write method emits field header 1 with the Variant wire
 * type, checks the value against an explicit list of members and writes its integer cast. Each
 * Read method reads one int32 and maps it back through a switch of explicit numbers. Numbers or
 * members outside those lists end in the protobuf-net enum exception rather than passing through.
 * All methods are static, share no state and depend on no call order; the overload used is chosen
 * by the enum type of the first argument.
 */
using dystopia.protocol.constant;
using ProtoBuf;
using ProtoBuf.Meta;


public sealed partial class ProtoBufDLL : TypeModel {

	//QuestName Serializer
	private static QuestName Read(QuestName ignore, ProtoReader source) {
		// The result starts as the enum's default, which is its zero value. The return below is
		// reached only when a case matched, because the default branch throws first.
		QuestName result = default(QuestName);
		// Only the number is read here; no field header is consumed, unlike the Write methods,
		// which emit header 1 themselves before the value.
		int value = source.ReadInt32();
		// The mapping goes by explicit number rather than by casting the int, so only numbers 0
		// through 13 are accepted. For example, 13 yields InfiltrateClear, while 14 or -1 fall to
		// the default branch.
		switch( value ) {
		case 0:
			result = QuestName.RecaptureClear;
			break;
		case 1:
			result = QuestName.SafetyClear;
			break;
		case 2:
			result = QuestName.ReinforceItem;
			break;
		case 3:
			result = QuestName.GetItem;
			break;
		case 4:
			result = QuestName.EquipItem;
			break;
		case 5:
			result = QuestName.SimulationEnter;
			break;
		case 6:
			result = QuestName.LevelUp;
			break;
		case 7:
			result = QuestName.MonsterHunter;
			break;
		case 8:
			result = QuestName.RecaptureClearTill;
			break;
		case 9:
			result = QuestName.SafetyClearTill;
			break;
		case 10:
			result = QuestName.StageClear;
			break;
		case 11:
			result = QuestName.InfiltrateEnter;
			break;
		case 12:
			result = QuestName.ReinforceSynapse;
			break;
		case 13:
			result = QuestName.InfiltrateClear;
			break;
		default:
			// Raises the protobuf-net enum exception with the type and the rejected number, so the
			// caller gets an error instead of a silently wrong member.
			source.ThrowEnumException(typeof(QuestName), value);
			break;
		}
		return result;
	}

	//QuestStatus Serializer
	private static void Write(QuestStatus value, ProtoWriter dest) {
		// Field 1 with wire type Variant gives the protobuf key (1 << 3) | 0 = 8, a single 0x08
		// byte, which is written before the value is checked.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); //Required field TYPE_ENUM
		// Every case writes the same cast, so the switch only acts as a whitelist. An int cast to
		// the enum that matches no listed member, such as (QuestStatus)42, falls through to the
		// throw below.
		switch( value ) {
		    case QuestStatus.QuestProgress:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case QuestStatus.QuestStanby:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case QuestStatus.QuestCompleted:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		}
		// Reached only when no case returned. By then the field header from above is already in
		// the destination, so the exception interrupts a half-written field.
		ProtoWriter.ThrowEnumException(dest, value);
	}
	/// <summary>
	/// The ignore parameter is never read. Its type is what separates this overload from the other
	/// Read methods, because C# cannot overload on return type alone.
	/// </summary>
	private static QuestStatus Read(QuestStatus ignore, ProtoReader source) {
		QuestStatus result = default(QuestStatus);
		int value = source.ReadInt32();
		// Write sends (int)value, but Read maps fixed numbers 0 to 2. A member survives a round
		// trip only if its numeric value equals the number its case here expects.
		switch( value ) {
		case 0:
			result = QuestStatus.QuestProgress;
			break;
		case 1:
			result = QuestStatus.QuestStanby;
			break;
		case 2:
			result = QuestStatus.QuestCompleted;
			break;
		default:
			source.ThrowEnumException(typeof(QuestStatus), value);
			break;
		}
		return result;
	}

	//QuestType Serializer 
	private static void Write(QuestType value, ProtoWriter dest) {
		// Same key byte 0x08 as the other writers, written before the seven-member whitelist below
		// is checked.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); //Required field TYPE_ENUM
		switch( value ) {
		    case QuestType.ScenarioQuest:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case QuestType.AchievementQuest:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case QuestType.PeriodQuest:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case QuestType.DailyQuest:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case QuestType.WeeklyQuest:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case QuestType.MonthlyQuest:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case QuestType.AchievementAccrueQuest:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		}
		// Any QuestType value outside the seven listed members ends here with the header already
		// written.
		ProtoWriter.ThrowEnumException(dest, value);
	}
	private static QuestType Read(QuestType ignore, ProtoReader source) {
		QuestType result = default(QuestType);
		int value = source.ReadInt32();
		// Accepts exactly 0 through 6. For example, 6 becomes AchievementAccrueQuest and 7 throws.
		switch( value ) {
		case 0:
			result = QuestType.ScenarioQuest;
			break;
		case 1:
			result = QuestType.AchievementQuest;
			break;
		case 2:
			result = QuestType.PeriodQuest;
			break;
		case 3:
			result = QuestType.DailyQuest;
			break;
		case 4:
			result = QuestType.WeeklyQuest;
			break;
		case 5:
			result = QuestType.MonthlyQuest;
			break;
		case 6:
			result = QuestType.AchievementAccrueQuest;
			break;
		default:
			source.ThrowEnumException(typeof(QuestType), value);
			break;
		}
		return result;
	}

	//RandomBoxCategory Serializer 
	private static void Write(RandomBoxCategory value, ProtoWriter dest) {
		// Unlike the other enums, this whitelist includes a member that is read back from -1.
		// Under the protobuf varint encoding, a negative int32 is sign-extended and takes ten
		// bytes instead of one.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); //Required field TYPE_ENUM
		switch( value ) {
		    case RandomBoxCategory.DefaultCheckType:
		       // DefaultCheckType is written as its own cast. A round trip keeps it only if that
		       // cast equals -1, the number Read maps to it.
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case RandomBoxCategory.RandomAll:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case RandomBoxCategory.RandomCharacter:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case RandomBoxCategory.RandomStage:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		}
		ProtoWriter.ThrowEnumException(dest, value);
	}
	private static RandomBoxCategory Read(RandomBoxCategory ignore, ProtoReader source) {
		RandomBoxCategory result = default(RandomBoxCategory);
		int value = source.ReadInt32();
		switch( value ) {
		// -1 is a normal accepted case here. Any other negative number, such as -2, still reaches
		// the default branch and throws.
		case -1:
			result = RandomBoxCategory.DefaultCheckType;
			break;
		case 0:
			result = RandomBoxCategory.RandomAll;
			break;
		case 1:
			result = RandomBoxCategory.RandomCharacter;
			break;
		case 2:
			result = RandomBoxCategory.RandomStage;
			break;
		default:
			source.ThrowEnumException(typeof(RandomBoxCategory), value);
			break;
		}
		return result;
	}

	//ResearchAddType Serializer 
	private static void Write(ResearchAddType value, ProtoWriter dest) {
		// Only two members are valid. Any other ResearchAddType value writes the header and then
		// throws.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); //Required field TYPE_ENUM
		switch( value ) {
		    case ResearchAddType.Percentage:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case ResearchAddType.Absolute:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		}
		ProtoWriter.ThrowEnumException(dest, value);
	}
	private static ResearchAddType Read(ResearchAddType ignore, ProtoReader source) {
		ResearchAddType result = default(ResearchAddType);
		int value = source.ReadInt32();
		// 0 maps to Percentage and 1 to Absolute. Every other number, including 2, is rejected.
		switch( value ) {
		case 0:
			result = ResearchAddType.Percentage;
			break;
		case 1:
			result = ResearchAddType.Absolute;
			break;
		default:
			source.ThrowEnumException(typeof(ResearchAddType), value);
			break;
		}
		return result;
	}

	//ResearchGroup Serializer 
	private static void Write(ResearchGroup value, ProtoWriter dest) {
		// The five whitelisted members are written by their cast. The numbering is not contiguous
		// on the read side, so the casts must match those gaps.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); //Required field TYPE_ENUM
		switch( value ) {
		    case ResearchGroup.AttackResearch:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case ResearchGroup.DefenceResearch:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case ResearchGroup.ShieldResearch:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case ResearchGroup.GuardResearch:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case ResearchGroup.AttackDefenseResearch:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		}
		ProtoWriter.ThrowEnumException(dest, value);
	}
	private static ResearchGroup Read(ResearchGroup ignore, ProtoReader source) {
		ResearchGroup result = default(ResearchGroup);
		int value = source.ReadInt32();
		// The accepted numbers are 0 to 3 and then 100. For example, 3 gives GuardResearch, 4
		// through 99 all throw, and 100 gives AttackDefenseResearch.
		switch( value ) {
		case 0:
			result = ResearchGroup.AttackResearch;
			break;
		case 1:
			result = ResearchGroup.DefenceResearch;
			break;
		case 2:
			result = ResearchGroup.ShieldResearch;
			break;
		case 3:
			result = ResearchGroup.GuardResearch;
			break;
		// 100 still fits in a single varint byte (below 128), so this member encodes as 0x08 0x64
		// if its cast is 100.
		case 100:
			result = ResearchGroup.AttackDefenseResearch;
			break;
		default:
			source.ThrowEnumException(typeof(ResearchGroup), value);
			break;
		}
		return result;
	}

	//RewardTakeType Serializer 
	private static void Write(RewardTakeType value, ProtoWriter dest) {
		// Three members are whitelisted. Any other RewardTakeType value leaves the header written
		// and then throws.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); //Required field TYPE_ENUM
		switch( value ) {
		    case RewardTakeType.RewardGift:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case RewardTakeType.RewardDirect:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case RewardTakeType.RewardCase:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		}
		ProtoWriter.ThrowEnumException(dest, value);
	}
	private static RewardTakeType Read(RewardTakeType ignore, ProtoReader source) {
		RewardTakeType result = default(RewardTakeType);
		int value = source.ReadInt32();
		// Accepts 0, 1 and 2 only. For example, 2 yields RewardCase and 3 throws.
		switch( value ) {
		case 0:
			result = RewardTakeType.RewardGift;
			break;
		case 1:
			result = RewardTakeType.RewardDirect;
			break;
		case 2:
			result = RewardTakeType.RewardCase;
			break;
		default:
			source.ThrowEnumException(typeof(RewardTakeType), value);
			break;
		}
		return result;
	}

	//RewardType Serializer 
	private static void Write(RewardType value, ProtoWriter dest) {
		// Seven reward members pass the whitelist. Each is written as its integer cast after the
		// 0x08 header.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); //Required field TYPE_ENUM
		switch( value ) {
		    case RewardType.RewardItem:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case RewardType.RewardWallet:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case RewardType.RewardGacha:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case RewardType.RewardTicket:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case RewardType.RewardCoupon:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case RewardType.RewardSynapse:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case RewardType.RewardRefill:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		}
		ProtoWriter.ThrowEnumException(dest, value);
	}
	private static RewardType Read(RewardType ignore, ProtoReader source) {
		RewardType result = default(RewardType);
		int value = source.ReadInt32();
		// Accepts 0 through 6. For example, 5 becomes RewardSynapse and 7 is rejected through the
		// default branch.
		switch( value ) {
		case 0:
			result = RewardType.RewardItem;
			break;
		case 1:
			result = RewardType.RewardWallet;
			break;
		case 2:
			result = RewardType.RewardGacha;
			break;
		case 3:
			result = RewardType.RewardTicket;
			break;
		case 4:
			result = RewardType.RewardCoupon;
			break;
		case 5:
			result = RewardType.RewardSynapse;
			break;
		case 6:
			result = RewardType.RewardRefill;
			break;
		default:
			source.ThrowEnumException(typeof(RewardType), value);
			break;
		}
		return result;
	}

	//ShopType Serializer 
	private static void Write(ShopType value, ProtoWriter dest) {
		// Nine shop members pass the whitelist. Each cast below 128 takes one varint byte after
		// the header.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); //Required field TYPE_ENUM
		switch( value ) {
		    case ShopType.CashShop:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case ShopType.GoldShop:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case ShopType.TicketShop:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case ShopType.GachaShop:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case ShopType.CouponShop:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case ShopType.NonstopShop:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case ShopType.DuelShop:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case ShopType.SynapseShop:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case ShopType.HotShop:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		}
		ProtoWriter.ThrowEnumException(dest, value);
	}
	private static ShopType Read(ShopType ignore, ProtoReader source) {
		ShopType result = default(ShopType);
		int value = source.ReadInt32();
		// Accepts 0 through 8 in declaration order of the cases. For example, 8 yields HotShop and
		// 9 throws.
		switch( value ) {
		case 0:
			result = ShopType.CashShop;
			break;
		case 1:
			result = ShopType.GoldShop;
			break;
		case 2:
			result = ShopType.TicketShop;
			break;
		case 3:
			result = ShopType.GachaShop;
			break;
		case 4:
			result = ShopType.CouponShop;
			break;
		case 5:
			result = ShopType.NonstopShop;
			break;
		case 6:
			result = ShopType.DuelShop;
			break;
		case 7:
			result = ShopType.SynapseShop;
			break;
		case 8:
			result = ShopType.HotShop;
			break;
		default:
			source.ThrowEnumException(typeof(ShopType), value);
			break;
		}
		return result;
	}

	//SkillCategory Serializer 
	private static void Write(SkillCategory value, ProtoWriter dest) {
		// Seven skill categories are whitelisted. The write order here is irrelevant to the
		// encoding, since each case writes only its own cast.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); //Required field TYPE_ENUM
		switch( value ) {
		    case SkillCategory.AllSkill:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case SkillCategory.Common:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case SkillCategory.Guard:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case SkillCategory.Skill1:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case SkillCategory.Skill2:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case SkillCategory.Skill3:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case SkillCategory.Skill4:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		}
		ProtoWriter.ThrowEnumException(dest, value);
	}
	private static SkillCategory Read(SkillCategory ignore, ProtoReader source) {
		SkillCategory result = default(SkillCategory);
		int value = source.ReadInt32();
		// Accepts 0 through 6. For example, 0 gives AllSkill and 3 gives Skill1, so the numbers
		// are not the skill indices in the member names.
		switch( value ) {
		case 0:
			result = SkillCategory.AllSkill;
			break;
		case 1:
			result = SkillCategory.Common;
			break;
		case 2:
			result = SkillCategory.Guard;
			break;
		case 3:
			result = SkillCategory.Skill1;
			break;
		case 4:
			result = SkillCategory.Skill2;
			break;
		case 5:
			result = SkillCategory.Skill3;
			break;
		case 6:
			result = SkillCategory.Skill4;
			break;
		default:
			source.ThrowEnumException(typeof(SkillCategory), value);
			break;
		}
		return result;
	}

	//SKillEffectType Serializer 
	private static void Write(SKillEffectType value, ProtoWriter dest) {
		// Six effect members are whitelisted. The type name is used with its capitalization as
		// declared, and each overload here must match that spelling exactly.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); //Required field TYPE_ENUM
		switch( value ) {
		    case SKillEffectType.I_Invincible_Dodge:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case SKillEffectType.I_Invincible_Defence:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case SKillEffectType.I_KnockBack:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case SKillEffectType.I_Abnormal:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case SKillEffectType.I_Pulling:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case SKillEffectType.I_Hit:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		}
		ProtoWriter.ThrowEnumException(dest, value);
	}
	private static SKillEffectType Read(SKillEffectType ignore, ProtoReader source) {
		SKillEffectType result = default(SKillEffectType);
		int value = source.ReadInt32();
		// Accepts 0 through 5. For example, 4 gives I_Pulling, 5 gives I_Hit and 6 throws.
		switch( value ) {
		case 0:
			result = SKillEffectType.I_Invincible_Dodge;
			break;
		case 1:
			result = SKillEffectType.I_Invincible_Defence;
			break;
		case 2:
			result = SKillEffectType.I_KnockBack;
			break;
		case 3:
			result = SKillEffectType.I_Abnormal;
			break;
		case 4:
			result = SKillEffectType.I_Pulling;
			break;
		case 5:
			result = SKillEffectType.I_Hit;
			break;
		default:
			source.ThrowEnumException(typeof(SKillEffectType), value);
			break;
		}
		return result;
	}

	//StatName Serializer 
	private static void Write(StatName value, ProtoWriter dest) {
		// The whitelist lists thirty-five stat members. Adding a member to the enum without adding
		// a case here makes every write of it throw after the header has been emitted.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); //Required field TYPE_ENUM
		// Every listed case writes the same cast. The list decides only which values are allowed,
		// not how they are encoded.
		switch( value ) {
		    case StatName.NotItemStat:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case StatName.Shield:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case StatName.PvPShld:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case StatName.ShldRegen:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case StatName.HP:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case StatName.EP:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case StatName.EPConReduce:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case StatName.EPAtkRegen:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case StatName.EPRegen:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case StatName.Attack:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case StatName.PvPAtk:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case StatName.CritProb:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case StatName.CritDmg:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case StatName.BossDmg:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case StatName.CommonDmg:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case StatName.DefThru:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case StatName.FixedDmg:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case StatName.Defence:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case StatName.PvPDef:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case StatName.Block:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case StatName.RangeDmg:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case StatName.ReduceDmg:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case StatName.AlphaPower:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case StatName.BetaPower:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case StatName.GammaPower:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case StatName.AlphaResist:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case StatName.BetaResist:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case StatName.GammaResist:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case StatName.Speed:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case StatName.Cooldown:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case StatName.GoldUp:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case StatName.ExpUp:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case StatName.StunAdd:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case StatName.KnockDownAdd:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case StatName.KnockUpAdd:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		}
		// Reached for any StatName value not in the thirty-five cases above. As in the other
		// writers, field header 1 is already in the destination when the exception is raised.
		ProtoWriter.ThrowEnumException(dest, value);
	}
}
