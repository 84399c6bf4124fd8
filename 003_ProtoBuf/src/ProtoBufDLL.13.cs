using global::ProtoBuf.Meta;
public sealed partial class ProtoBufDLL : TypeModel
{
  /// <summary>
  /// Populates an RSkillInit from the reader's current message. Field 1 is the result code, 2 the
  /// character, 3 the wallet, and any other field number goes to extension data. A null instance is
  /// created lazily, and on an empty message it is created at the end. An existing instance is
  /// filled in place, so fields not present in the stream keep their current values.
  /// </summary>
  private static global::dystopia.protocol.character.RSkillInit Read(global::dystopia.protocol.character.RSkillInit instance, global::ProtoBuf.ProtoReader reader)
  {
      // Declared outside the loop, but every mapped branch below assigns it before use and the
      // unmapped branch throws. A repeated field 1 therefore cannot carry a stale code into the
      // instance.
      global::dystopia.protocol.packetresult.PACKETRESULT value = default(global::dystopia.protocol.packetresult.PACKETRESULT);
    int num;
    // ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop. Each
    // field is handled in stream order. If a field number repeats, the later occurrence is applied
    // after the earlier one.
    while ((num = reader.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        // The wire value is a signed varint. Negative codes are error results and 0 is success.
        // The mapping is done by explicit comparison rather than a cast, so only codes listed here
        // are accepted.
        case 1:
          // Every case creates the instance before touching it, so whichever field arrives first
          // allocates the object. NoteObject registers it with the reader right after creation,
          // before any nested read can refer back to it.
          if(instance == null)
          {
            instance = new global::dystopia.protocol.character.RSkillInit();
            // Registration happens once per created instance. A caller-supplied instance is not
            // registered again here.
            ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          // ReadInt32 consumes the varint whether or not it maps to a known code. A failure
          // therefore happens only after the bytes of this field have been read.
          int num2 = reader.ReadInt32();
          // Each comparison maps one wire integer to one PACKETRESULT member. Adding a code means
          // adding a branch here. Otherwise that wire value reaches the final else and the whole
          // read fails.
          if (num2 == 0) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_SUCCESS; }
          else if (num2 == -1) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_NOT_ENOUGH_MONEY; }
          else if (num2 == -2) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_NOT_ENOUGH_MILEAGE; }
          else if (num2 == -3) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_NOT_ENOUGH_MONEY_AND_MILEAGE; }
          else if (num2 == -10) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_DUPLICATED_CONNECTION; }
          else if (num2 == -11) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_POP_KICK; }
          else if (num2 == -12) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_DO_NOT_RECEIVE_PACKET; }
          else if (num2 == -13) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_SERVER_VERSION; }
          else if (num2 == -14) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_PACKET; }
          else if (num2 == -15) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_TARGET_NOT_VALID_IN_COUNTRY; }
          else if (num2 == -16) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_NOT_ENOUGH_RESOURCE; }
          else if (num2 == -17) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_NOT_ENOUGH_GEM; }
          else if (num2 == -18) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_IAP_SERVER_ERROR; }
          else if (num2 == -19) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_NICKNAME_UNAVAILABLE; }
          else if (num2 == -20) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_NICKNAME_NOT_ALLOWED; }
          else if (num2 == -21) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_NICKNAME_INPUT; }
          else if (num2 == -22) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_SEASONPASS_REWARD_BOX_IS_FULL; }
          else if (num2 == -23) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_CAN_NOT_USE_THIS_DEVICE; }
          else if (num2 == -24) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_ALREADY_PURCHASED; }
          else if (num2 == -25) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_TERM; }
          else if (num2 == -26) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_FAIL_REWARD; }
          else if (num2 == -27) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_ACHIEVEMENT_DUPLICATED_EVENT; }
          else if (num2 == -28) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_ACHIEVEMENT_NOT_ACHIEVED; }
          else if (num2 == -29) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_ACHIEVEMENT_WAITING_ACCOUNT_NOT_EXIST; }
          else if (num2 == -30) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_NOT_ENOUGH_SINGLE_PLAY; }
          else if (num2 == -31) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_ITEM_USE_OUTSIDE_OF_PLAYABLE_TIME; }
          else if (num2 == -32) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_PARTY_ALREADY_JOINED; }
          else if (num2 == -33) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_PARTY_CHAT_CONDITION; }
          else if (num2 == -34) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_NOT_RELEASED_YET; }
          else if (num2 == -35) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_CONFIRM_POINT_EXPIRED; }
          else if (num2 == -36) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_ITEM; }
          else if (num2 == -37) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_COUPON; }
          else if (num2 == -38) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_ALREADY_COUPON_BEEN_USED; }
          else if (num2 == -100) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_IAP_NET_ERROR; }
          else if (num2 == -101) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_IAP_OTHER_ERROR; }
          else if (num2 == -200) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_DB_CHARACTER_ALREADY_EXIST; }
          else if (num2 == -201) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_DB_CHARACTER_NOT_FOUND; }
          else if (num2 == -300) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_ACCOUNT_ALREADY_EXIST; }
          else if (num2 == -301) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_ACCOUNT_NOT_FOUND; }
          else if (num2 == -302) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_PASSWORD_NOT_MATCHED; }
          else if (num2 == -303) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_NEED_REGISTER; }
          else if (num2 == -304) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_NEED_LOGOUT; }
          else if (num2 == -305) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_AUTH_TOKEN; }
          else if (num2 == -400) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_STAGE; }
          else if (num2 == -401) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_CHANNEL; }
          else if (num2 == -402) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_CHANNEL_OR_STAGE; }
          else if (num2 == 500) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_NEED_LOGIN; }
          else if (num2 == -501) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_NEED_PLAYER; }
          else if (num2 == -502) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_PLAYER; }
          else if (num2 == -503) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_NEED_PARTY; }
          else if (num2 == -504) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_PARTY; }
          else if (num2 == -505) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_NEED_BUY_STAGE; }
          else if (num2 == -506) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_NOT_ENOUGH_LEVEL; }
          else if (num2 == -507) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_NEED_BUY_ITEM; }
          else if (num2 == -600) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_ALREADY_ASSIGNED_WORK; }
          else if (num2 == -700) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_CHARACTER_NAME; }
          else if (num2 == -800) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_REDIS_KEY_COUNT_MISMATCH; }
          else if (num2 == -801) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_REDIS_KEY_COUNT_CONVERSION; }
          else if (num2 == -802) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_REDIS_KEY_COUNT_DUPLICATED; }
          else if (num2 == -803) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_REDIS_KEY_ITEM_NOT_FOUND; }
          else if (num2 == -804) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_ITEM_DB; }
          else if (num2 == -900) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_PUBLIC_ID; }
          else if (num2 == -901) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_AVATAR_ID; }
          else if (num2 == -902) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_MERIDIAN_ID; }
          else if (num2 == -903) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_SKILL_ID; }
          else if (num2 == -1000) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_PROGRESS_NOT_REQ_PERCENT; }
          else if (num2 == -1010) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_DUNGEON_CHALLENGE_COUNT; }
          else if (num2 == -1011) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_TOTAL_AVAILABLE_COUNT_IS_ZERO; }
          else if (num2 == -1110) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_CHARACTER_NUM; }
          else if (num2 == -1111) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INAVLID_PARTY_MEMBER_ID; }
          else if (num2 == -1112) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_CHARACTER_PUBLIC_ID; }
          else if (num2 == -1113) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INAVLID_MESSAGE_TARGET; }
          else if (num2 == -1120) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_AUTH_NUM; }
          else if (num2 == -1130) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_ENERGY_PLATFORM; }
          else if (num2 == -1140) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_COST_ITEM; }
          else if (num2 == -1141) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_COST_ITEM_COUNT; }
          else if (num2 == -1150) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_DRAGON_NUM; }
          else if (num2 == -1160) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_RAID_INDEX; }
          else if (num2 == -1161) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_RAID_ROOM_INDEX; }
          else if (num2 == -1162) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_RAID_LEVEL; }
          else if (num2 == -1170) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_QUEST_INDEX; }
          else if (num2 == -1171) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_QUEST_LIST; }
          else if (num2 == -1172) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_QUEST_GROUP_RESET_COUNT; }
          else if (num2 == -1173) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_MASTER_QUEST_TYPE; }
          else if (num2 == -1174) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_MASTER_QUEST_GROUP_ID; }
          else if (num2 == -1175) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_SPECIAL_QUEST_TYPE; }
          else if (num2 == -1176) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_CONFIRM_POINT; }
          else if (num2 == -1180) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_APPEARED_INDEX; }
          else if (num2 == -1181) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_APPEARED_MONSTER_ALREADY_KILLED; }
          else if (num2 == -1190) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_LUCKACE_INDEX; }
          else if (num2 == -1191) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_DUPLICATED_LUCKACE_SEARCH; }
          else if (num2 == -1200) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_NUMBER_COUNT; }
          else if (num2 == -1201) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_NUMBER_SET; }
          else if (num2 == -1300) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_ROULETTE_TYPE; }
          else if (num2 == -1301) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_NO_ROULETTE_COST; }
          else if (num2 == -1302) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_ROULETTE_NOT_STARTED; }
          else if (num2 == -1303) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_ROULETTE_DATA_INVAILD; }
          else if (num2 == -1400) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_PARTY_INDEX; }
          else if (num2 == -1401) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_PARTY_INDEX_EQUAL_OR_ALL; }
          else if (num2 == -1402) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_REASON; }
          else if (num2 == -1500) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_NICKNAME; }
          else if (num2 == -1600) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INACTIVE_SELL_HOUR; }
          else if (num2 == -1700) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_WORK_INDEX; }
          else if (num2 == -1701) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_NOT_ENOUGH_FATIGUE; }
          else if (num2 == -1702) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_REWARD_ALREADY_EXIST; }
          else if (num2 == -1800) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_ITEM_CLASS; }
          else if (num2 == -1900) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_ACHIEVEMENT_ID; }
          else if (num2 == -1901) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_NOT_ACHIEVED_YET; }
          else if (num2 == -1902) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_ACHIEVEMENT_COUNT_PROGRESS; }
          else if (num2 == -2000) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_CODEX_ID; }
          else if (num2 == -2001) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_USED_CODEX_ID; }
          else if (num2 == -2100) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_CODEX_LEVEL; }
          else if (num2 == -2200) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_MAIL_ID; }
          else if (num2 == -2300) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_PRE_SETTING; }
          else if (num2 == -2400) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_GEN_BALL_ID; }
          else if (num2 == -2500) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_COUNTRY; }
          else if (num2 == -2501) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_COUNTRY_MODE; }
          else if (num2 == -2502) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_COUNTRY_NUM; }
          else if (num2 == -2503) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_COUNTRY_QUIT; }
          else if (num2 == -2504) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_COUNTRY_QUIT_IMMEDIATELY; }
          else if (num2 == -2505) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_COUNTRY_QUIT_NOT_QUIT_TIME; }
          else if (num2 == -2506) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_COUNTRY_QUIT_NOT_QUIT_TARGET; }
          else if (num2 == -2600) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_DAILY_MISSION_ID; }
          else if (num2 == -2700) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_MATERIALIZATION_ID; }
          else if (num2 == -2701) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_ALREADY_MATERIALIZATION_DONE; }
          else if (num2 == -2072) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_CODEX_NOT_LINKED_WITH_DB; }
          else if (num2 == -2073) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_IS_LIMITE_LEVEL; }
          else if (num2 == -2074) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_RIDING_IS_LIMITE_LEVEL; }
          else if (num2 == -2800) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_BOARD_ID; }
          else if (num2 == -2900) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_NOT_ENOUGH_DUNGEON_COIN; }
          else if (num2 == -2901) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_NOT_ENOUGH_MATERIAL; }
          else if (num2 == -2902) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_MATERIAL_TYPE; }
          else if (num2 == -2903) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_TIME_ATTACK_RANK; }
          else if (num2 == -2904) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_DUNGEON_TICKET; }
          else if (num2 == -2905) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_KEY_ERASER; }
          else if (num2 == -2906) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_TIME_ATTACK_COMMON_REWARD; }
          else if (num2 == -2907) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_ASALEGO_DUNGEON; }
          else if (num2 == -2908) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_ALREADY_CLEARD_DUNGEON; }
          else if (num2 == -2909) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_CANT_CHALLENGE_DUNGEON; }
          else if (num2 == -2910) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_DUNGEON; }
          else if (num2 == -2911) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_ALREADY_EXTENDED_TIME; }
          else if (num2 == -2912) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_NEED_VIP_LEVEL; }
          else if (num2 == -2913) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_TIME_ATTACK_ATTENDANCE; }
          else if (num2 == -2914) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_ALREADY_RECEIVED_ATTENDANCE_TODAY; }
          else if (num2 == -2915) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_ATTENDANCE_RETRY; }
          else if (num2 == -3000) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_NPC_SHOP_TYPE; }
          else if (num2 == -3001) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_NPC_SHOP_CATEGORY_TYPE; }
          else if (num2 == -3002) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_NPC_SHOP_ITEM; }
          else if (num2 == -3003) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_NPC_SHOP_MALL_TYPE; }
          else if (num2 == -3004) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_NPC_SHOP_MALL_CATEGORY_TYPE; }
          else if (num2 == -3005) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_NPC_SHOP_MALL_ITEM; }
          else if (num2 == -3006) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_NPC_SHOP_BUY_COUNT; }
          else if (num2 == -3007) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_NPC_SHOP_PREVIEW; }
          else if (num2 == -3008) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_NPC_SHOP_INVALID_MALL_INDEX; }
          else if (num2 == -3009) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_NPC_SHOP_NOT_ENOUGH_GOLD; }
          else if (num2 == -3100) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_FAIL_CREATE_GUARDIAN; }
          else if (num2 == -3101) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_GUARDIAN; }
          else if (num2 == -3102) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_WAIT_COUNTRY_TIME; }
          else if (num2 == -3200) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR_INVALID_SCENARIO_GROUP_ID; }
          else { reader.ThrowEnumException(typeof(global::dystopia.protocol.packetresult.PACKETRESULT), num2); }
          // Assigned only after a successful mapping, because the else branch throws first. If
          // field 1 appears twice, the last value read wins. If field 1 never appears, result
          // keeps whatever the instance already held.
          instance.result = value;
          break;
        // Field 2 is a length-delimited nested message read as a sub-item.
        case 2:
          if(instance == null)
          {
            instance = new global::dystopia.protocol.character.RSkillInit();
            ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          // StartSubItem scopes the reader to the nested message's length. It must be paired with
          // the EndSubItem below, otherwise the outer loop would continue reading inside the
          // nested bytes.
          global::ProtoBuf.SubItemToken token4 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          global::dystopia.protocol.character.Character character;
          // The current instance.character is passed in, so a repeated field 2 is merged into the
          // object already read rather than replacing it.
          character = Read(instance.character, reader);
          // EndSubItem restores the outer message's bounds. It runs before the null check so the
          // reader position is correct either way.
          global::ProtoBuf.ProtoReader.EndSubItem(token4, reader);
          // A null result leaves the existing character untouched instead of clearing it.
          if (character != null)
          {
              instance.character = character;
          }
          break;
        // Field 3 follows the same sub-item pattern as field 2, applied to the wallet.
        case 3:
          if(instance == null)
          {
            instance = new global::dystopia.protocol.character.RSkillInit();
            ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          // Paired with EndSubItem below. The nested read must not run past the wallet message's
          // length.
          global::ProtoBuf.SubItemToken token5 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          global::dystopia.protocol.constant.Wallet wallet;
          // Passing the existing wallet lets repeated occurrences of field 3 merge into one
          // object.
          wallet = Read(instance.wallet, reader);
          // Closes the sub-item before the result is inspected, so a null result still leaves the
          // reader at the next outer field.
          global::ProtoBuf.ProtoReader.EndSubItem(token5, reader);
          // A null result keeps the previous wallet value.
          if (wallet != null)
          {
              instance.wallet = wallet;
          }
          break;
        // Unknown field numbers are not dropped. They are kept so the message can carry fields
        // this reader does not model.
        default:
          if(instance == null)
          {
            instance = new global::dystopia.protocol.character.RSkillInit();
            ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          // AppendExtensionData consumes the field's payload from the reader and stores it on the
          // instance. The instance must exist first, which is why it is created just above.
          reader.AppendExtensionData(instance);
          break;
      }
    }
    // An empty message, with no fields at all, still yields a registered, non-null instance.
    // Callers never receive null from this method.
    if (instance == null)
    {
        instance = new global::dystopia.protocol.character.RSkillInit();
        ProtoBuf.ProtoReader.NoteObject(instance, reader);
    }
    // Returns either the instance that was passed in, filled in place, or the one created here.
    return instance;
  }
}
