using dystopia.protocol.constant;
using ProtoBuf;
using ProtoBuf.Meta;


public sealed partial class ProtoBufDLL : TypeModel {

	//QuestName Serializer
	private static QuestName Read(QuestName ignore, ProtoReader source) {
		// This default is returned only after a matched case replaces it. An unmatched code throws
		// in the default branch first, so a zero or empty code never comes back silently.
		QuestName result = default(QuestName);
		// The code is a plain int32 read from the current field. Each listed case maps one code to
		// one member: 0 reads as QUEST1, and 13 reads as QUEST14.
		int value = source.ReadInt32();
		switch( value ) {
		case 0:
			result = QuestName.QUEST1;
			break;
		case 1:
			result = QuestName.QUEST2;
			break;
		case 2:
			result = QuestName.QUEST3;
			break;
		case 3:
			result = QuestName.QUEST4;
			break;
		case 4:
			result = QuestName.QUEST5;
			break;
		case 5:
			result = QuestName.QUEST6;
			break;
		case 6:
			result = QuestName.QUEST7;
			break;
		case 7:
			result = QuestName.QUEST8;
			break;
		case 8:
			result = QuestName.QUEST9;
			break;
		case 9:
			result = QuestName.QUEST10;
			break;
		case 10:
			result = QuestName.QUEST11;
			break;
		case 11:
			result = QuestName.QUEST12;
			break;
		case 12:
			result = QuestName.QUEST13;
			break;
		case 13:
			result = QuestName.QUEST14;
			break;
		// Codes above 13 and negative codes end up here. Adding a quest means adding a case, or
		// data carrying the new code will fail to load.
		default:
			source.ThrowEnumException(typeof(QuestName), value);
			break;
		}
		return result;
	}

	//QuestStatus Serializer
	private static void Write(QuestStatus value, ProtoWriter dest) {
		// The field header goes out before the value is checked. When the switch finds no match,
		// the throw below leaves a header with no value in dest, so the stream should not be used
		// after that exception.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); //Required field TYPE_ENUM
		switch( value ) {
		    case QuestStatus.QUEST_NOT_TAKED:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case QuestStatus.QUEST_ONGOING:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case QuestStatus.QUEST_COMPLETE:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		}
		// Reached only for a value with no case above, such as an int cast into the enum. It
		// throws instead of writing an unknown number.
		ProtoWriter.ThrowEnumException(dest, value);
	}
	private static QuestStatus Read(QuestStatus ignore, ProtoReader source) {
		// QuestStatus codes run from 0 to 2. Any other number read from the stream throws instead
		// of becoming one of these states.
		QuestStatus result = default(QuestStatus);
		int value = source.ReadInt32();
		switch( value ) {
		case 0:
			result = QuestStatus.QUEST_NOT_TAKED;
			break;
		case 1:
			result = QuestStatus.QUEST_ONGOING;
			break;
		case 2:
			result = QuestStatus.QUEST_COMPLETE;
			break;
		default:
			source.ThrowEnumException(typeof(QuestStatus), value);
			break;
		}
		return result;
	}

	//QuestType Serializer 
	private static void Write(QuestType value, ProtoWriter dest) {
		// QuestType members cover codes 0 to 6. Read accepts exactly those codes, so a member
		// added on one side only breaks the round trip.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); //Required field TYPE_ENUM
		switch( value ) {
		    case QuestType.QUEST_MAIN:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case QuestType.QUEST_GOLD:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case QuestType.QUEST_OPERATION:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case QuestType.QUEST_SHOP:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case QuestType.QUEST_UPGRADE:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case QuestType.QUEST_VOX:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case QuestType.QUEST_SYSTEM:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		}
		ProtoWriter.ThrowEnumException(dest, value);
	}
	private static QuestType Read(QuestType ignore, ProtoReader source) {
		QuestType result = default(QuestType);
		int value = source.ReadInt32();
		switch( value ) {
		case 0:
			result = QuestType.QUEST_MAIN;
			break;
		case 1:
			result = QuestType.QUEST_GOLD;
			break;
		case 2:
			result = QuestType.QUEST_OPERATION;
			break;
		case 3:
			result = QuestType.QUEST_SHOP;
			break;
		case 4:
			result = QuestType.QUEST_UPGRADE;
			break;
		case 5:
			result = QuestType.QUEST_VOX;
			break;
		case 6:
			result = QuestType.QUEST_SYSTEM;
			break;
		default:
			source.ThrowEnumException(typeof(QuestType), value);
			break;
		}
		return result;
	}

	//RandomBoxCategory Serializer 
	private static void Write(RandomBoxCategory value, ProtoWriter dest) {
		// Write sends (int)value unchanged, so each member's numeric value must equal the code
		// Read maps back to it. For NOT_SELECTED that value must be -1 for a round trip to work.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); //Required field TYPE_ENUM
		switch( value ) {
		    case RandomBoxCategory.NOT_SELECTED:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case RandomBoxCategory.WEAPON:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case RandomBoxCategory.ARMOR:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case RandomBoxCategory.VOX:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		}
		ProtoWriter.ThrowEnumException(dest, value);
	}
	private static RandomBoxCategory Read(RandomBoxCategory ignore, ProtoReader source) {
		// Every case below accepts a code from -1 to 2. Any other value, including 3, is rejected
		// rather than mapped onto a nearby category.
		RandomBoxCategory result = default(RandomBoxCategory);
		int value = source.ReadInt32();
		switch( value ) {
		// NOT_SELECTED is the only code read from -1, so this enum is the one whose wire values
		// start below zero. A negative int32 goes out as a ten-byte varint, so this code costs
		// more space than the others.
		case -1:
			result = RandomBoxCategory.NOT_SELECTED;
			break;
		case 0:
			result = RandomBoxCategory.WEAPON;
			break;
		case 1:
			result = RandomBoxCategory.ARMOR;
			break;
		case 2:
			result = RandomBoxCategory.VOX;
			break;
		default:
			source.ThrowEnumException(typeof(RandomBoxCategory), value);
			break;
		}
		return result;
	}

	//ResearchAddType Serializer 
	private static void Write(ResearchAddType value, ProtoWriter dest) {
		// Only two add types exist, with codes 0 and 1. Every other number is rejected on both
		// write and read.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); //Required field TYPE_ENUM
		switch( value ) {
		    case ResearchAddType.BONUS_ATK_AND_DEF:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case ResearchAddType.BONUS_HP:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		}
		ProtoWriter.ThrowEnumException(dest, value);
	}
	private static ResearchAddType Read(ResearchAddType ignore, ProtoReader source) {
		ResearchAddType result = default(ResearchAddType);
		int value = source.ReadInt32();
		switch( value ) {
		case 0:
			result = ResearchAddType.BONUS_ATK_AND_DEF;
			break;
		case 1:
			result = ResearchAddType.BONUS_HP;
			break;
		default:
			source.ThrowEnumException(typeof(ResearchAddType), value);
			break;
		}
		return result;
	}

	//ResearchGroup Serializer 
	private static void Write(ResearchGroup value, ProtoWriter dest) {
		// ACTIVE is code 3 and SPECIAL is code 100. Renumbering SPECIAL changes the bytes on the
		// wire, so data written earlier would no longer read.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); //Required field TYPE_ENUM
		switch( value ) {
		    case ResearchGroup.BOSS_CONTENT:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case ResearchGroup.RADIUM_BURST:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case ResearchGroup.ANTI_GRAVITY:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case ResearchGroup.ACTIVE:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case ResearchGroup.SPECIAL:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		}
		ProtoWriter.ThrowEnumException(dest, value);
	}
	private static ResearchGroup Read(ResearchGroup ignore, ProtoReader source) {
		ResearchGroup result = default(ResearchGroup);
		int value = source.ReadInt32();
		switch( value ) {
		case 0:
			result = ResearchGroup.BOSS_CONTENT;
			break;
		case 1:
			result = ResearchGroup.RADIUM_BURST;
			break;
		case 2:
			result = ResearchGroup.ANTI_GRAVITY;
			break;
		case 3:
			result = ResearchGroup.ACTIVE;
			break;
		// SPECIAL is read from 100, not 4, so the codes have a gap. Codes 4 to 99 fail here
		// instead of falling through to SPECIAL.
		case 100:
			result = ResearchGroup.SPECIAL;
			break;
		default:
			source.ThrowEnumException(typeof(ResearchGroup), value);
			break;
		}
		return result;
	}

	//RewardTakeType Serializer 
	private static void Write(RewardTakeType value, ProtoWriter dest) {
		// The three take types use codes 0 to 2. The casts on write must keep matching those codes
		// in Read.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); //Required field TYPE_ENUM
		switch( value ) {
		    case RewardTakeType.TIMEACQUISTION:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case RewardTakeType.ACQUIREACHIEVEMENT:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case RewardTakeType.COUNTACQUISTION:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		}
		ProtoWriter.ThrowEnumException(dest, value);
	}
	private static RewardTakeType Read(RewardTakeType ignore, ProtoReader source) {
		RewardTakeType result = default(RewardTakeType);
		int value = source.ReadInt32();
		switch( value ) {
		case 0:
			result = RewardTakeType.TIMEACQUISTION;
			break;
		case 1:
			result = RewardTakeType.ACQUIREACHIEVEMENT;
			break;
		case 2:
			result = RewardTakeType.COUNTACQUISTION;
			break;
		default:
			source.ThrowEnumException(typeof(RewardTakeType), value);
			break;
		}
		return result;
	}

	//RewardType Serializer 
	private static void Write(RewardType value, ProtoWriter dest) {
		// Reward codes run from 0 to 6 with no gaps. Each written code must match its case in
		// Read.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); //Required field TYPE_ENUM
		switch( value ) {
		    case RewardType.ITEM_REWARD:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case RewardType.WEAPON_REWARD:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case RewardType.ARMOR_REWARD:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case RewardType.VOX_REWARD:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case RewardType.COST_REWARD:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case RewardType.RADIUM_REWARD:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case RewardType.GOLD_REWARD:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		}
		ProtoWriter.ThrowEnumException(dest, value);
	}
	private static RewardType Read(RewardType ignore, ProtoReader source) {
		RewardType result = default(RewardType);
		int value = source.ReadInt32();
		switch( value ) {
		case 0:
			result = RewardType.ITEM_REWARD;
			break;
		case 1:
			result = RewardType.WEAPON_REWARD;
			break;
		case 2:
			result = RewardType.ARMOR_REWARD;
			break;
		case 3:
			result = RewardType.VOX_REWARD;
			break;
		case 4:
			result = RewardType.COST_REWARD;
			break;
		case 5:
			result = RewardType.RADIUM_REWARD;
			break;
		case 6:
			result = RewardType.GOLD_REWARD;
			break;
		default:
			source.ThrowEnumException(typeof(RewardType), value);
			break;
		}
		return result;
	}

	//ShopType Serializer 
	private static void Write(ShopType value, ProtoWriter dest) {
		// Shop codes run from 0 to 8. The three PROMOTION members take the last codes, 6 to 8.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); //Required field TYPE_ENUM
		switch( value ) {
		    case ShopType.DEFAULT_SHOP:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case ShopType.COST_SHOP:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case ShopType.REVIVE_SHOP:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case ShopType.KEY_SHOP:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case ShopType.STAMINA_SHOP:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case ShopType.RADIUM_SHOP:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case ShopType.PROMOTION_SHOP:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case ShopType.PROMOTION_BOX:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case ShopType.PROMOTION_SALE:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		}
		ProtoWriter.ThrowEnumException(dest, value);
	}
	private static ShopType Read(ShopType ignore, ProtoReader source) {
		ShopType result = default(ShopType);
		int value = source.ReadInt32();
		switch( value ) {
		case 0:
			result = ShopType.DEFAULT_SHOP;
			break;
		case 1:
			result = ShopType.COST_SHOP;
			break;
		case 2:
			result = ShopType.REVIVE_SHOP;
			break;
		case 3:
			result = ShopType.KEY_SHOP;
			break;
		case 4:
			result = ShopType.STAMINA_SHOP;
			break;
		case 5:
			result = ShopType.RADIUM_SHOP;
			break;
		case 6:
			result = ShopType.PROMOTION_SHOP;
			break;
		case 7:
			result = ShopType.PROMOTION_BOX;
			break;
		case 8:
			result = ShopType.PROMOTION_SALE;
			break;
		default:
			source.ThrowEnumException(typeof(ShopType), value);
			break;
		}
		return result;
	}

	//SkillCategory Serializer 
	private static void Write(SkillCategory value, ProtoWriter dest) {
		// Skill category codes run from 0 to 6. Any number outside that range throws on read.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); //Required field TYPE_ENUM
		switch( value ) {
		    case SkillCategory.NORMAL_ATTACK:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case SkillCategory.AOE_ATTACK:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case SkillCategory.BACKSTAB_ATTACK:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case SkillCategory.SPEAR_ATTACK:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case SkillCategory.FIRE_ATTACK:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case SkillCategory.ICE_ATTACK:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case SkillCategory.POISON_ATTACK:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		}
		ProtoWriter.ThrowEnumException(dest, value);
	}
	private static SkillCategory Read(SkillCategory ignore, ProtoReader source) {
		SkillCategory result = default(SkillCategory);
		int value = source.ReadInt32();
		switch( value ) {
		case 0:
			result = SkillCategory.NORMAL_ATTACK;
			break;
		case 1:
			result = SkillCategory.AOE_ATTACK;
			break;
		case 2:
			result = SkillCategory.BACKSTAB_ATTACK;
			break;
		case 3:
			result = SkillCategory.SPEAR_ATTACK;
			break;
		case 4:
			result = SkillCategory.FIRE_ATTACK;
			break;
		case 5:
			result = SkillCategory.ICE_ATTACK;
			break;
		case 6:
			result = SkillCategory.POISON_ATTACK;
			break;
		default:
			source.ThrowEnumException(typeof(SkillCategory), value);
			break;
		}
		return result;
	}

	//SKillEffectType Serializer 
	private static void Write(SKillEffectType value, ProtoWriter dest) {
		// Effect codes run from 0 to 5. PASSIVE_SKILL_PRIORITY_ONE_EFFECT_TYPE is 5, and Read
		// expects it there.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); //Required field TYPE_ENUM
		switch( value ) {
		    case SKillEffectType.ATTACK_SKILL_EFFECT_TYPE:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case SKillEffectType.SIMPLE_COUNTER_ATTACK_EFFECT_TYPE:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case SKillEffectType.DURATION_COUNTER_ATTACK_EFFECT_TYPE:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case SKillEffectType.ASSIST_SKILL_EFFECT_TYPE:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case SKillEffectType.PASSIVE_SKILL_EFFECT_TYPE:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case SKillEffectType.PASSIVE_SKILL_PRIORITY_ONE_EFFECT_TYPE:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		}
		ProtoWriter.ThrowEnumException(dest, value);
	}
	private static SKillEffectType Read(SKillEffectType ignore, ProtoReader source) {
		SKillEffectType result = default(SKillEffectType);
		int value = source.ReadInt32();
		switch( value ) {
		case 0:
			result = SKillEffectType.ATTACK_SKILL_EFFECT_TYPE;
			break;
		case 1:
			result = SKillEffectType.SIMPLE_COUNTER_ATTACK_EFFECT_TYPE;
			break;
		case 2:
			result = SKillEffectType.DURATION_COUNTER_ATTACK_EFFECT_TYPE;
			break;
		case 3:
			result = SKillEffectType.ASSIST_SKILL_EFFECT_TYPE;
			break;
		case 4:
			result = SKillEffectType.PASSIVE_SKILL_EFFECT_TYPE;
			break;
		case 5:
			result = SKillEffectType.PASSIVE_SKILL_PRIORITY_ONE_EFFECT_TYPE;
			break;
		default:
			source.ThrowEnumException(typeof(SKillEffectType), value);
			break;
		}
		return result;
	}

	//StatName Serializer 
	private static void Write(StatName value, ProtoWriter dest) {
		// A StatName that has no case in this switch is refused by the throw below. A stat added
		// to the enum must also get a case here before it can be written.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); //Required field TYPE_ENUM
		switch( value ) {
		    // NO_STAT is written like every other member, so an unset stat still produces a field
		    // rather than being left out.
		    case StatName.NO_STAT:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case StatName.ATTACK:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case StatName.DEFENCE:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case StatName.MAXHP:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case StatName.CURHP:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case StatName.LUCK_RATIO:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case StatName.CRITICAL_RATIO:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case StatName.AVOID_RATIO:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case StatName.COUNTER_RATIO:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case StatName.EXPLOSION_RATIO:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case StatName.BLEEDING_RATIO:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case StatName.SILENCE_RATIO:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case StatName.FREEZE_RATIO:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case StatName.TERROR_RATIO:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case StatName.IMMOBILITY_RATIO:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case StatName.HP_REGEN_RATIO:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case StatName.NORMAL_PIERCING_RATIO:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case StatName.HP_ABSORPTION_RATIO:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case StatName.LOW_DEFENCE:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case StatName.INFINITE_ATTACK:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case StatName.ABSOLUTED_DEFENCE:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case StatName.GREED_RATIO:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case StatName.NORMAL_CURSE_RATIO:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case StatName.HEADSHOT_RATIO:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case StatName.FIRE_DAMAGED_EVADE_RATIO:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case StatName.ICE_DAMAGED_EVADE_RATIO:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case StatName.POISON_DAMAGED_EVADE_RATIO:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case StatName.OVERLOAD_CURSE_NUM_RATIO:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case StatName.OVERLOAD_CURSE_CASH_RATIO:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case StatName.OVERLOAD_CURSE_MAXHP_RATIO:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case StatName.NORMAL_CURSE:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case StatName.OVERLOAD_CURSE_NUM:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case StatName.OVERLOAD_CURSE_CASH:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case StatName.OVERLOAD_CURSE_MAXHP:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		    case StatName.CURSE_RESIST_RATIO:
		       ProtoWriter.WriteInt32((int)value, dest);
		       return;
		}
		ProtoWriter.ThrowEnumException(dest, value);
	}
}
