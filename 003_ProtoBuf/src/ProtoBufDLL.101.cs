public sealed partial class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Serializes an RCancelResearch reply. Field 1 (the outcome) is always written, field 2 (the
	/// wallet) is written only when it is present, and any stored extension data follows. The order
	/// on the wire is field 1, then field 2, then the extension data.
	/// </summary>
	private static void Write(global::dystopia.protocol.research.RCancelResearch obj, global::ProtoBuf.ProtoWriter writer)
	{
		// Only the exact RCancelResearch type is accepted, and a derived instance throws before
		// anything is written. This serializer emits only the fields declared here, so a
		// subclass's extra state would otherwise be silently dropped.
		if (obj.GetType() != typeof(global::dystopia.protocol.research.RCancelResearch)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dystopia.protocol.research.RCancelResearch), obj.GetType());
		// The outcome is read once into a local. The switch and the enum exception then both see
		// the same value.
		global::dystopia.protocol.packetresult.PACKETRESULT result = obj.result;
		// The header for field 1 is written before the switch, with tag byte (1 << 3) | 0 = 8.
		// This means a rejected outcome leaves a header with no value in the writer, and the
		// caller must discard that output.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		// Each enum member is mapped to its wire number explicitly instead of by casting. The
		// numbers below are what a reader decodes, so editing one changes the protocol even if the
		// enum itself is untouched. Negative int32 values are sign-extended to 64 bits as varints.
		// For example, SUCCESS (-1) takes 10 bytes after the tag, while UN_INIT (0) takes 1.
		switch (result)
		{
		// UN_INIT is still written explicitly as 0. This method never skips field 1 because its
		// value looks like a default.
		case global::dystopia.protocol.packetresult.PACKETRESULT.UN_INIT:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.SUCCESS:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.CONNECTION_LOST:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.OPERATION_FAIL:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-3, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.UPGRADE_START:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-10, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.UPGRADE_FUNDING:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-11, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.UPGRADE_POPULATION:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-12, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.UPGRADE_CPU:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-13, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.UPGRADE_FIREWALL:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-14, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.UPGRADE_MAX_UNIT_SIZE:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-15, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.UPGRADE_MAX_ORDER_CONT:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-16, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.UPGRADE_MAX_UNIT_HEAL:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-17, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.UPGRADE_MOVEMENT_SPEED:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-18, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.UPGRADE_VETERANCY:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-19, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.UPGRADE_FORK_SENIOR_EXECUTIVE_PROVISION:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-20, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.UPGRADE_FORK_UMBRELLA_PROVISION:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-21, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.UPGRADE_FORK_OUTSOURCING_PROVISION:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-22, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.UPGRADE_FORK_CEREBRUM_APP_PROVISION:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-23, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.UPGRADE_FORK_CENTRALIZATION_PROVISION:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-24, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.UPGRADE_FORK_HOSTILE_TAKEOVER_PROVISION:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-25, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.UPGRADE_FORK_VICIOUS_SHADOW_DEAL_PROVISION:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-26, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.UPGRADE_FORK_SUDO_OBLITERATION_KING_PROVISION:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-27, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.UPGRADE_DLP_PROVISION:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-28, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.LICENSED_ACQUISITION_PROVISION:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-29, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.PIRATING_PROVISION:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-30, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.BOTNET_ENSLAVEMENT_ATTACK_PROVISION:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-31, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.MILITARY:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-32, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.WINDOWS:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-33, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.LINUX:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-34, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.COMPUTIX:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-35, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.TCP_IP:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-36, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.UDP_IP:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-37, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.DDOS_ATTACK:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-38, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.SCOUT:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-100, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.LASER:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-101, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.CRUISER:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-200, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.IONIC:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-201, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.BALLOON:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-300, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.DDS_SATELLITE:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-301, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.WMD_CARRIER:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-302, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.BB_SHIP:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-303, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.CARRIER:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-304, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.LASER_TOWER:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-305, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.FORTWOOF:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-400, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.BUNKER:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-401, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.STRIKER:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-402, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.INTERCEPTOR:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(500, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.TRANSPORTER:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-501, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.INFANTRY:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-502, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.TANK:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-503, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.ROCKET_LAUNCHER:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-504, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.RAIL_GUN:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-505, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.OBSERVER:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-506, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.MEDIC:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-507, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.METAL_MINE:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-600, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.FUNDING_TRANSFORMER:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-700, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.ARTEMIS:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-800, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.PHOBOS:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-801, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.FIREWALL_MAX_BUILT_LIMIT:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-802, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.MEGA_STATION:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-803, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.INITIAL_PROTECTION_PERIOD:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-804, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.MEGA_PALANTIR_MALWARE:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-900, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.MASS_MALICIOUS_CONFICKER:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-901, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.DEEPWEB_MARKETPLACE_OPERATION:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-902, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.INTEL_LOOTING_OPERATION:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-903, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.WMD_BLAST:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1000, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.DDOS_ONSLAUGHT:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1010, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.DMS_ARMAGEDDON:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1011, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.INVADE_PLANET:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1110, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.DYNASTY_SHIELD_WALL:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1111, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.WEAPON_OF_FATE:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1112, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.WAR_RUG_STORM_CAST:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1113, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.CONTAINMENT_PROCEDURE:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1120, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.URANIUM_COLLIDER_KIT:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1130, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.BIOTERROR_BARRAGE:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1140, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.BIOTERROR_ATTACK:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1141, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.NULLIFICATION:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1150, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.GEIGER_COUNTER:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1160, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.MINEFIELD_EXPLORATION:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1161, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.MINE_DEFUSION:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1162, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.RADIOACTIVE_RAID:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1170, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.ATOMIC_BOMB_T_IN:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1171, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.ATOMIZED_CUBED:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1172, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.ATOMIC_ANIHILATION:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1173, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.BLAST_CRATER:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1174, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.DISMALLER:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1175, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.RESIDUAL_POSMISSION:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1176, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.SKY_FALL:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1180, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.ORBITAL_DECAY:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1181, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.FDFS_COMMAND:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1190, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.PLANETSEIGE:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1191, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.PLANET_ANNIHILATION:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1200, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.ASSIMILATED_COALITION_EXTERMINATION:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1201, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.SYSTEM_OBLITERATION:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1300, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.UNIVERSE_DESTRUCTION:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1301, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.SPACE_CONTROL:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1302, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.TERRITORIAL_DOMINATION:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1303, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.BAIL_OUT:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1400, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.MILK_RUN:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1401, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.MESSY_HAND:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1402, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.MOUTH_SNATCH:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1500, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.FORCIBLE_TAKEOVER:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1600, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.PALANTIR_MALWARE:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1700, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.CONFICKER:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1701, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.INTEL_LOOTING:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1702, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.SAFETY_INCUBATION:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1800, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.BACKSTABBING:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1900, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.BACKDOORING:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1901, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.HOLISTIC_PENETRATION:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-1902, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.PIRATING:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2000, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.PIRACY_CARTEL:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2001, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.LASER_CANNON:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2100, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.ARSON_ATTACK:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2200, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.WIRELESS_COOLING:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2300, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.GLOBAL_SURVEILLANCE:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2400, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.SOFT_SABOTAGE:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2500, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.DEEP_VIRUS:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2501, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.CEREBRUM_DIRECTIVE:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2502, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.GLOBAL_HACKING:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2503, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.BOTNET_ENSLAVEMENT_ATTACK:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2504, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.DDOS_MANIA:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2505, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.ORBITAL_LASER_SYSTEM:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2506, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.FASTEST_PATH:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2600, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.BULK_MINING:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2700, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.SUCKER_EXPOITATION:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2701, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.SHORT_SHORT_SELLING:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2072, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.BASE_JUMP:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2073, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.PLANETARY_MOBILIZATION_COST_REDUCTION:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2074, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.PARODY_DEFENSE:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2800, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.FORK_SENIOR_EXECUTIVE:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2900, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.FORK_UMBRELLA:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2901, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.FORK_OUTSOURCING:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2902, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.FORK_CEREBRUM_APP:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2903, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.FORK_CENTRALIZATION:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2904, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.FORK_HOSTILE_TAKEOVER:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2905, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.FORK_VICIOUS_SHADOW_DEAL:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2906, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.FORK_SUDO_OBLITERATION_KING:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2907, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.BACKSTAB:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2908, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.TAKEOVER:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2909, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.PLAGIARIZING:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2910, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.REPOSSESSION:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2911, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.LASER_OVERLOAD:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2912, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.PLANKING:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2913, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.FIREWALL_BAIL_OUT:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2914, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.PARODY_DEFENSE_BAIL_OUT:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-2915, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.RESEARCH_TIME_SKIP:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-3000, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.GLOBAL_RESEARCH_BLOCKADE:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-3001, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.GLOBAL_RESEARCH_SHUTDOWN:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-3002, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.GALAXY_RESEARCH_BLOCKADE:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-3003, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.GALAXY_RESEARCH_SHUTDOWN:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-3004, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.TARGETED_RESEARCH_BLOCKADE:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-3005, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.TARGETED_RESEARCH_SHUTDOWN:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-3006, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.PLANET_RESEARCH_BLOCKADE:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-3007, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.PLANET_RESEARCH_SHUTDOWN:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-3008, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.UNIT_RESEARCH_BLOCKADE:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-3009, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.BLACK_MARKET_CYBER_ARSENAL:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-3100, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.BLACK_MARKET_UNIT_CATALOG:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-3101, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.BLACK_MARKET_ARSENAL_DEPOT:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-3102, writer);
			break;
		}
		case global::dystopia.protocol.packetresult.PACKETRESULT.DOUBLE_VETERANCY:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(-3200, writer);
			break;
		}
		// Any value without a case, such as an out-of-range cast integer, reaches this branch.
		default:
		{
			// The unmapped value is reported as an exception instead of being written as a raw
			// number. The writer has already emitted the field 1 header at this point, so the
			// partial buffer must not be sent.
			global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, result);
			break;
		}
		}

		// A null wallet means field 2 is left out entirely. Readers then see the field as absent,
		// not as an empty wallet.
		global::dystopia.protocol.constant.Wallet wallet = obj.wallet;
		if (wallet != null)
		{
			// Field 2 is length-delimited, with tag byte (2 << 3) | 2 = 18, because the wallet is
			// a nested message.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			// StartSubItem reserves the length prefix for the nested message. It must be matched
			// by the EndSubItem below, with the same token, on every path, or the message framing
			// is broken.
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(wallet, writer);
			// This resolves to the Wallet overload of Write, which writes the wallet's own fields
			// inside the sub-item.
			Write(wallet, writer);
			// Closing the sub-item fills in the wallet's byte length now that its body has been
			// written.
			global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		// Unrecognized fields kept on obj from an earlier parse are appended after the known
		// fields. This lets a message pass through without losing data this serializer does not
		// model.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
}
