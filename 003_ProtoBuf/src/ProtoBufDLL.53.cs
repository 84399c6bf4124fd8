using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using dystopia.protocol;


public sealed partial class ProtoBufDLL : TypeModel {
	/// <summary>
	/// Serializes an equip-item reply as protobuf fields 1 to 4 in ascending order, followed by any
	/// extension data the object carries. Fields 2 to 4 are optional on the wire, while field 1 is
	/// always written. Each case in the switch fixes the number a reader sees for a result, so
	/// changing one of them changes the protocol.
	/// </summary>
	private static void Write(dystopia.protocol.inventory.REquipItem r, ProtoWriter w) {
		// Only the exact REquipItem type is accepted. A derived instance is rejected before any
		// bytes are written, because this writer knows only the base members and would silently
		// drop a subtype's extra state.
		if(r.GetType() != typeof(dystopia.protocol.inventory.REquipItem)) TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.inventory.REquipItem), r.GetType());
		dystopia.protocol.packetresult.PACKETRESULT result = r.result;
		// The header for field 1 is written before the switch runs. If the default case throws,
		// the output already holds this header with no value after it, so whatever has been
		// written so far does not form a complete message.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, w);
		// Each enum member is mapped to an explicit wire number instead of being cast, so the
		// numbers sent do not depend on how the enum itself is declared. A new enum member is
		// rejected until a case is added for it here.
		switch(result) {
			case dystopia.protocol.packetresult.PACKETRESULT.SUCCESS: {
				// Success is still written out explicitly as 0, which means field 1 appears in
				// every message.
				ProtoWriter.WriteInt32(0, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.INVALID_REQUEST: {
				// Negative values are written as plain int32 varints, not zigzag. Each one is
				// sign-extended and takes ten bytes on the wire, so -1 costs ten bytes while 0
				// costs one.
				ProtoWriter.WriteInt32(-1, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.INVALID_OPERATION: {
				ProtoWriter.WriteInt32(-2, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.INVALID_INSTANCE: {
				ProtoWriter.WriteInt32(-3, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_EXIST: {
				ProtoWriter.WriteInt32(-10, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_DONE: {
				ProtoWriter.WriteInt32(-11, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_EXCUTED: {
				ProtoWriter.WriteInt32(-12, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_OVERLAY: {
				ProtoWriter.WriteInt32(-13, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_OVERMAX: {
				ProtoWriter.WriteInt32(-14, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_OVERSTACK: {
				ProtoWriter.WriteInt32(-15, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_OVERWEIGHT: {
				ProtoWriter.WriteInt32(-16, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_FOUND: {
				ProtoWriter.WriteInt32(-17, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_SERVING: {
				ProtoWriter.WriteInt32(-18, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_PRICE: {
				ProtoWriter.WriteInt32(-19, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_REQUIREMENTS: {
				ProtoWriter.WriteInt32(-20, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_LEVEL: {
				ProtoWriter.WriteInt32(-21, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_GOLD: {
				ProtoWriter.WriteInt32(-22, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_MONEY: {
				ProtoWriter.WriteInt32(-23, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_ITEM: {
				ProtoWriter.WriteInt32(-24, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_INVENTORY: {
				ProtoWriter.WriteInt32(-25, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_SPACE: {
				ProtoWriter.WriteInt32(-26, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_COUNT: {
				ProtoWriter.WriteInt32(-27, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_COST: {
				ProtoWriter.WriteInt32(-28, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_EXP: {
				ProtoWriter.WriteInt32(-29, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_EQUIPSET: {
				ProtoWriter.WriteInt32(-30, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_START: {
				ProtoWriter.WriteInt32(-31, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_EVENT: {
				ProtoWriter.WriteInt32(-32, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_SET: {
				ProtoWriter.WriteInt32(-33, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_ATTENDANCE: {
				ProtoWriter.WriteInt32(-34, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_SEAT: {
				ProtoWriter.WriteInt32(-35, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_PASSWORD: {
				ProtoWriter.WriteInt32(-36, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_SATISFACTION: {
				ProtoWriter.WriteInt32(-37, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_SPECIALTY: {
				ProtoWriter.WriteInt32(-38, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.CENSORED: {
				ProtoWriter.WriteInt32(-100, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.BANNED: {
				ProtoWriter.WriteInt32(-101, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.IS_BLOCKING: {
				ProtoWriter.WriteInt32(-200, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_SPEED: {
				ProtoWriter.WriteInt32(-201, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.OVERSTACK: {
				ProtoWriter.WriteInt32(-300, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.OVERWEIGHT: {
				ProtoWriter.WriteInt32(-301, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.OVERMAX: {
				ProtoWriter.WriteInt32(-302, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.OVERLAY: {
				ProtoWriter.WriteInt32(-303, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.OVERHIT: {
				ProtoWriter.WriteInt32(-304, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.OVERSPEED: {
				ProtoWriter.WriteInt32(-305, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_NOT_FOUND: {
				ProtoWriter.WriteInt32(-400, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_NOT_READY: {
				ProtoWriter.WriteInt32(-401, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_DEAD: {
				ProtoWriter.WriteInt32(-402, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_FOUND: {
				ProtoWriter.WriteInt32(500, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.SHOP_NOT_FOUND: {
				ProtoWriter.WriteInt32(-501, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.SHOP_NOT_READY: {
				ProtoWriter.WriteInt32(-502, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.SHOP_NOT_OPENED: {
				ProtoWriter.WriteInt32(-503, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.SHOP_NOT_AVAILABLE: {
				ProtoWriter.WriteInt32(-504, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.SHOP_NOT_EXCUTABLE: {
				ProtoWriter.WriteInt32(-505, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.SHOP_NOT_CLOSED: {
				ProtoWriter.WriteInt32(-506, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.SHOP_NOT_STARTED: {
				ProtoWriter.WriteInt32(-507, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.DUNGEON_FOUND: {
				ProtoWriter.WriteInt32(-600, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.PARTY_FOUND: {
				ProtoWriter.WriteInt32(-700, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.SOCIAL_INVITE_NOT_FRIENDLY: {
				ProtoWriter.WriteInt32(-800, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.SOCIAL_INVITE_NOT_RESISTED: {
				ProtoWriter.WriteInt32(-801, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.SOCIAL_INVITE_NOT_OPENED: {
				ProtoWriter.WriteInt32(-802, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.SOCIAL_INVITE_NOT_REJECTED: {
				ProtoWriter.WriteInt32(-803, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.SOCIAL_INVITE_NOT_ACCEPTED: {
				ProtoWriter.WriteInt32(-804, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.ITEM_FOUND: {
				ProtoWriter.WriteInt32(-900, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.ITEM_NOT_FOUND: {
				ProtoWriter.WriteInt32(-901, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.ITEM_NOT_UTILIZABLE: {
				ProtoWriter.WriteInt32(-902, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.ITEM_NOT_MOVABLE: {
				ProtoWriter.WriteInt32(-903, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.QUEST_FOUND: {
				ProtoWriter.WriteInt32(-1000, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.QUEST_NOT_FOUND: {
				ProtoWriter.WriteInt32(-1010, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.QUEST_NOT_PROGRESSIVE: {
				ProtoWriter.WriteInt32(-1011, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.ATTACK_FAILED: {
				ProtoWriter.WriteInt32(-1110, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.ATTACK_NONE: {
				ProtoWriter.WriteInt32(-1111, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.ATTACK_NOT_PERFORMED: {
				ProtoWriter.WriteInt32(-1112, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.ATTACK_NO_RESPONSE: {
				ProtoWriter.WriteInt32(-1113, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.BASIC_ALREADY_ACTIVATED: {
				ProtoWriter.WriteInt32(-1120, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.SKILL_FREQUENTLY: {
				ProtoWriter.WriteInt32(-1130, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.SKILL_NOT_FOUND: {
				ProtoWriter.WriteInt32(-1140, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.SKILL_NOT_RESPONDING: {
				ProtoWriter.WriteInt32(-1141, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.SKILL_ALREADY_CASTING: {
				ProtoWriter.WriteInt32(-1150, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.SKILL_NOT_CASTABLE: {
				ProtoWriter.WriteInt32(-1160, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.SKILL_NO_RESPONSE: {
				ProtoWriter.WriteInt32(-1161, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.SKILL_NOT_FULFILLMENT: {
				ProtoWriter.WriteInt32(-1162, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.SKILL_OVERHIT: {
				ProtoWriter.WriteInt32(-1170, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.SKILL_HAVING_DISTANCE: {
				ProtoWriter.WriteInt32(-1171, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.SKILL_AVALIABLE_COOLTIME: {
				ProtoWriter.WriteInt32(-1172, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.SKILL_PREVIOUS_COSTED: {
				ProtoWriter.WriteInt32(-1173, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.SKILL_BALANCE_NOT_FULFILLMENT: {
				ProtoWriter.WriteInt32(-1174, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.SKILL_POSITION_NOT_AVAILABLE: {
				ProtoWriter.WriteInt32(-1175, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.SKILL_POSTURE_NOT_AVAILABLE: {
				ProtoWriter.WriteInt32(-1176, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.BUFF_BLOCKED: {
				ProtoWriter.WriteInt32(-1180, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.BUFF_OVERLAY: {
				ProtoWriter.WriteInt32(-1181, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.DEBUFF_BLOCKED: {
				ProtoWriter.WriteInt32(-1190, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.DEBUFF_AVOIDED: {
				ProtoWriter.WriteInt32(-1191, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.SKILL_ACTIVATED: {
				ProtoWriter.WriteInt32(-1200, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.SKILL_DEACTIVATED: {
				ProtoWriter.WriteInt32(-1201, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.AURA_FILLED: {
				ProtoWriter.WriteInt32(-1300, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.AURA_ALREADY_FILLED: {
				ProtoWriter.WriteInt32(-1301, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.AURA_BLOCKED_FILLED: {
				ProtoWriter.WriteInt32(-1302, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.AURA_RELEASED: {
				ProtoWriter.WriteInt32(-1303, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.STAT_ALREADY_ALLOCATED: {
				ProtoWriter.WriteInt32(-1400, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.STAT_NOT_ALLOCATED: {
				ProtoWriter.WriteInt32(-1401, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.STAT_NOT_RESETABLE: {
				ProtoWriter.WriteInt32(-1402, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.REVIVE_BLOCKED: {
				ProtoWriter.WriteInt32(-1500, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.POSTURE_ALREADY_TRANSFORMED: {
				ProtoWriter.WriteInt32(-1600, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.TEMPORARY_SUMMONED: {
				ProtoWriter.WriteInt32(-1700, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.TEMPORARY_ALREADY_SUMMONED: {
				ProtoWriter.WriteInt32(-1701, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.TEMPORARY_UNSUMMONED: {
				ProtoWriter.WriteInt32(-1702, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.PET_NOT_FOUND: {
				ProtoWriter.WriteInt32(-1800, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.PET_ALREADY_SUMMONED: {
				ProtoWriter.WriteInt32(-1900, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.PET_ALREADY_PASSIVED: {
				ProtoWriter.WriteInt32(-1901, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.PET_ALREADY_RETRIEVED: {
				ProtoWriter.WriteInt32(-1902, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.RIDE_ALREADY_MOUNTED: {
				ProtoWriter.WriteInt32(-2000, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.RIDE_ALREADY_DISMOUNTED: {
				ProtoWriter.WriteInt32(-2001, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.ARCHIVEMENTS_FOUND: {
				ProtoWriter.WriteInt32(-2100, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.TITLES_FOUND: {
				ProtoWriter.WriteInt32(-2200, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.TELEORT_POSITION_NON_EXISTENCE: {
				ProtoWriter.WriteInt32(-2300, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.ENVIRONVENT_BECOME_DARKNESS: {
				ProtoWriter.WriteInt32(-2400, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.NETWORK_DISCONNECTED: {
				ProtoWriter.WriteInt32(-2500, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.NETWORK_TIMEOUT: {
				ProtoWriter.WriteInt32(-2501, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.WE_ALREADY_LOGIN_ORDER: {
				ProtoWriter.WriteInt32(-2502, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.WE_ALREADY_LOGIN: {
				ProtoWriter.WriteInt32(-2503, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.WE_FAIL_LOGIN: {
				ProtoWriter.WriteInt32(-2504, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.WE_DONT_RECONNECT: {
				ProtoWriter.WriteInt32(-2505, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.WE_ALREADY_ENURE_SERVER: {
				ProtoWriter.WriteInt32(-2506, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.WE_FAIL_RECOVER: {
				ProtoWriter.WriteInt32(-2600, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.INVOKED_PROVIDER_STAMINA: {
				ProtoWriter.WriteInt32(-2700, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.INVOKED_PROVIDER_SOKET: {
				ProtoWriter.WriteInt32(-2701, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.INVOKED_PROVIDER_AURA: {
				ProtoWriter.WriteInt32(-2072, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.INVOKED_PROVIDER_SPECIALTY: {
				ProtoWriter.WriteInt32(-2073, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.INVOKED_PROVIDER_INVENTORY: {
				ProtoWriter.WriteInt32(-2074, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.CHANGED_INSTANCE: {
				ProtoWriter.WriteInt32(-2800, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.CONDITION_COLLIDED: {
				ProtoWriter.WriteInt32(-2900, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.CONDITION_FOUND: {
				ProtoWriter.WriteInt32(-2901, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.CONDITION_PRISONED: {
				ProtoWriter.WriteInt32(-2902, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.CONDITION_BURNED: {
				ProtoWriter.WriteInt32(-2903, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.CONDITION_SEALED: {
				ProtoWriter.WriteInt32(-2904, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.CONDITION_STIGMATIZED: {
				ProtoWriter.WriteInt32(-2905, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.CONDITION_BLIND: {
				ProtoWriter.WriteInt32(-2906, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.CONDITION_CHAOS: {
				ProtoWriter.WriteInt32(-2907, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.CONDITION_SLEEP: {
				ProtoWriter.WriteInt32(-2908, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.CONDITION_TIMESTOP: {
				ProtoWriter.WriteInt32(-2909, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.CONDITION_TRANSFORMED: {
				ProtoWriter.WriteInt32(-2910, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.CONDITION_SLOW: {
				ProtoWriter.WriteInt32(-2911, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.CONDITION_FREEZ: {
				ProtoWriter.WriteInt32(-2912, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.CONDITION_STUN: {
				ProtoWriter.WriteInt32(-2913, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.CONDITION_SILENT: {
				ProtoWriter.WriteInt32(-2914, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.CONDITION_INVERED: {
				ProtoWriter.WriteInt32(-2915, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.PET_NOT_PROVIDED: {
				ProtoWriter.WriteInt32(-3000, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.PET_AI_CORRECTED: {
				ProtoWriter.WriteInt32(-3001, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.PET_FEEDED: {
				ProtoWriter.WriteInt32(-3002, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.PET_LEVELED_UP: {
				ProtoWriter.WriteInt32(-3003, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.PET_EVOLVED: {
				ProtoWriter.WriteInt32(-3004, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.PET_RENAMED: {
				ProtoWriter.WriteInt32(-3005, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.PET_RELEASED: {
				ProtoWriter.WriteInt32(-3006, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.PET_SKILL_LEARNED: {
				ProtoWriter.WriteInt32(-3007, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.PET_EQUIPPED: {
				ProtoWriter.WriteInt32(-3008, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.PET_UNEQUIPPED: {
				ProtoWriter.WriteInt32(-3009, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.TEMPORARY_FOUND: {
				ProtoWriter.WriteInt32(-3100, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.TEMPORARY_NOT_FOUND: {
				ProtoWriter.WriteInt32(-3101, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.TEMPORARY_EXPIRED: {
				ProtoWriter.WriteInt32(-3102, w);
				break;
			}
			case dystopia.protocol.packetresult.PACKETRESULT.BUFF_FOUND: {
				ProtoWriter.WriteInt32(-3200, w);
				break;
			}
			default: {
				// Any result without a case ends up here and throws, which means no default number
				// is ever sent for an unrecognised value.
				ProtoWriter.ThrowEnumException(w, result);
				break;
			}
		}
		// The character is embedded as field 2. When the character is null, the field is left out
		// entirely rather than written empty.
		dystopia.protocol.character.Character character = r.character;
		if(!(character == null)) {
			ProtoWriter.WriteFieldHeader(2, WireType.String, w);
			// The token returned by StartSubItem must be passed to the matching EndSubItem, in
			// nested order. The writer uses it to fill in the length prefix of the embedded
			// message.
			SubItemToken token = ProtoWriter.StartSubItem(character, w);
			// The nested Write overload is chosen by the static type Character and writes that
			// message's own fields inside the length-delimited block.
			Write(character, w);
			ProtoWriter.EndSubItem(token, w);
		}
		// The inventory is embedded as field 3 and follows the same rule: a null inventory writes
		// nothing.
		dystopia.protocol.inventory.Inventory inventory = r.inventory;
		if(!(inventory == null)) {
			ProtoWriter.WriteFieldHeader(3, WireType.String, w);
			// This token is kept separate from the character's token. Each sub-item has to be
			// closed before the next one is opened.
			SubItemToken token1 = ProtoWriter.StartSubItem(inventory, w);
			Write(inventory, w);
			ProtoWriter.EndSubItem(token1, w);
		}
		// Quests form a repeated field 4. A null list and an empty list both produce no bytes, so
		// a reader cannot tell the two apart.
		System.Collections.Generic.List<dystopia.protocol.quest.Quest> quests = r.quests;
		if(quests != null) {
			System.Collections.Generic.List<dystopia.protocol.quest.Quest> questList = quests;
			// Using the struct enumerator avoids boxing. Changing the list while this loop runs
			// makes MoveNext throw.
			System.Collections.Generic.List<dystopia.protocol.quest.Quest>.Enumerator enumerator = questList.GetEnumerator();
			dystopia.protocol.quest.Quest quest;
			while(enumerator.MoveNext()) {
				quest = enumerator.Current;
				// Every quest gets its own field-4 header and length prefix, because repeated
				// messages cannot be packed. The quests go out in list order; for example, three
				// quests produce three separate field-4 entries.
				ProtoWriter.WriteFieldHeader(4, WireType.String, w);
				SubItemToken token2 = ProtoWriter.StartSubItem(quest, w);
				Write(quest, w);
				ProtoWriter.EndSubItem(token2, w);
			}
		}
		// Extension data is appended after the known fields, so unknown fields kept from an
		// earlier read are sent again instead of being lost.
		ProtoWriter.AppendExtensionData(r, w);
	}
}
