using System;
using ProtoBuf;
using ProtoBuf.Meta;

#pragma warning disable CS1591, CS0612, CS3021
namespace ProtoBuf
{
  public sealed partial class ProtoBufDLL : TypeModel
  {

    #region Methods
    /// <summary>
    /// Reads an RFriendSearch reply from the current message. It fills the passed instance or
    /// creates one, and never returns null, even when the message is empty.
    /// </summary>
    private static dystopia.protocol.friend.RFriendSearch Read(dystopia.protocol.friend.RFriendSearch instance, ProtoReader reader)
    {
      // val is declared outside the loop. If field 1 repeats, the last occurrence wins. If field 1
      // never appears, result keeps whatever the instance already had.
      dystopia.protocol.packetresult.PACKETRESULT val = default(dystopia.protocol.packetresult.PACKETRESULT);

      int field;
      // ReadFieldHeader returns 0 at the end of the message or the current sub-item, which ends
      // the loop.
      while ((field = reader.ReadFieldHeader()) > 0)
      {
      switch (field)
      {
      case 1:
        // The instance is created lazily, only once a field actually arrives. NoteObject registers
        // it with the reader before its contents are read, which object-reference tracking relies
        // on.
        if(instance == null) { instance = new dystopia.protocol.friend.RFriendSearch(); ProtoReader.NoteObject(instance, reader); }
        int tmp = reader.ReadInt32();
        // Wire values are mapped to members one by one rather than cast. The numeric value of a
        // member need not equal its wire code.
        switch(tmp)
        {
          case 0: val = dystopia.protocol.packetresult.PACKETRESULT.Base; break;
          case -1: val = dystopia.protocol.packetresult.PACKETRESULT.Success; break;
          case -2: val = dystopia.protocol.packetresult.PACKETRESULT.Playng; break;
          case -3: val = dystopia.protocol.packetresult.PACKETRESULT.Limited_Admin; break;
          case -10: val = dystopia.protocol.packetresult.PACKETRESULT.Auth_Err; break;
          case -11: val = dystopia.protocol.packetresult.PACKETRESULT.Account_Login_Ing; break;
          case -12: val = dystopia.protocol.packetresult.PACKETRESULT.Server_Error; break;
          case -13: val = dystopia.protocol.packetresult.PACKETRESULT.Version_Error; break;
          case -14: val = dystopia.protocol.packetresult.PACKETRESULT.Version_Error2; break;
          case -15: val = dystopia.protocol.packetresult.PACKETRESULT.Account_Login_Other; break;
          case -16: val = dystopia.protocol.packetresult.PACKETRESULT.Account_Ban_User; break;
          case -17: val = dystopia.protocol.packetresult.PACKETRESULT.Account_Shutdown_User; break;
          case -18: val = dystopia.protocol.packetresult.PACKETRESULT.Account_Login_TryOver; break;
          case -19: val = dystopia.protocol.packetresult.PACKETRESULT.Account_Answer_Wrong; break;
          case -20: val = dystopia.protocol.packetresult.PACKETRESULT.Account_Login_TL_Ban; break;
          case -21: val = dystopia.protocol.packetresult.PACKETRESULT.Account_Login_TL_Minute; break;
          case -22: val = dystopia.protocol.packetresult.PACKETRESULT.Account_Login_TL_Age; break;
          case -23: val = dystopia.protocol.packetresult.PACKETRESULT.Account_Ban_Country; break;
          case -24: val = dystopia.protocol.packetresult.PACKETRESULT.Account_Premium_Continue_Success; break;
          case -25: val = dystopia.protocol.packetresult.PACKETRESULT.Account_Premium_Continue_Error; break;
          case -26: val = dystopia.protocol.packetresult.PACKETRESULT.Account_Premium_Continue_Already; break;
          case -27: val = dystopia.protocol.packetresult.PACKETRESULT.Account_Premium_Continue_LongUnUsed; break;
          case -28: val = dystopia.protocol.packetresult.PACKETRESULT.Account_Premium_Changename_Success; break;
          case -29: val = dystopia.protocol.packetresult.PACKETRESULT.Account_Premium_Changename_Error; break;
          case -30: val = dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_INFO_CHANGE_SUCCESS; break;
          case -31: val = dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_INFO_CHANGE_ERROR; break;
          case -32: val = dystopia.protocol.packetresult.PACKETRESULT.Auth_Error_TransferFail; break;
          case -33: val = dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_INFO_CHANGE_LOGINGAP; break;
          case -34: val = dystopia.protocol.packetresult.PACKETRESULT.Auth_ADMIN_BIN_ERROR; break;
          case -35: val = dystopia.protocol.packetresult.PACKETRESULT.Auth_LOGIN_TEST; break;
          case -36: val = dystopia.protocol.packetresult.PACKETRESULT.Account_Ban_IP; break;
          case -37: val = dystopia.protocol.packetresult.PACKETRESULT.ADMIN_LOGIN_FAIL; break;
          case -38: val = dystopia.protocol.packetresult.PACKETRESULT.Account_Login_BLOCKED; break;
          case -100: val = dystopia.protocol.packetresult.PACKETRESULT.Character_Rename_Success; break;
          case -101: val = dystopia.protocol.packetresult.PACKETRESULT.Character_Rename_Duplication; break;
          case -200: val = dystopia.protocol.packetresult.PACKETRESULT.COUPON_USE_SUCCESS; break;
          case -201: val = dystopia.protocol.packetresult.PACKETRESULT.COUPON_USE_FAIL; break;
          case -300: val = dystopia.protocol.packetresult.PACKETRESULT.ChargePaycard_Success; break;
          case -301: val = dystopia.protocol.packetresult.PACKETRESULT.ChargePaycard_Fail_Paycard; break;
          case -302: val = dystopia.protocol.packetresult.PACKETRESULT.ChargePaycard_Fail_InvalidLength; break;
          case -303: val = dystopia.protocol.packetresult.PACKETRESULT.ChargePaycard_Fail_Wrongkind; break;
          case -304: val = dystopia.protocol.packetresult.PACKETRESULT.ChargePaycard_Fail_InvalidCash; break;
          case -305: val = dystopia.protocol.packetresult.PACKETRESULT.ChargePaycard_Fail_AddfailCash; break;
          case -400: val = dystopia.protocol.packetresult.PACKETRESULT.ChargePayaccount_Success; break;
          case -401: val = dystopia.protocol.packetresult.PACKETRESULT.ChargePayaccount_Fail_Maintype; break;
          case -402: val = dystopia.protocol.packetresult.PACKETRESULT.ChargePayaccount_Fail_Authcode; break;
          case 500: val = dystopia.protocol.packetresult.PACKETRESULT.SPW_ATTACK; break;
          case -501: val = dystopia.protocol.packetresult.PACKETRESULT.Account_Auth_Premium_Same; break;
          case -502: val = dystopia.protocol.packetresult.PACKETRESULT.Account_Auth_Change_Error; break;
          case -503: val = dystopia.protocol.packetresult.PACKETRESULT.Account_Auth_Change_Success; break;
          case -504: val = dystopia.protocol.packetresult.PACKETRESULT.Account_Auth_Change_Cash_Error; break;
          case -505: val = dystopia.protocol.packetresult.PACKETRESULT.Account_Auth_Change_DB_Error; break;
          case -506: val = dystopia.protocol.packetresult.PACKETRESULT.Account_Auth_Change_TimeOver_Hour; break;
          case -507: val = dystopia.protocol.packetresult.PACKETRESULT.Account_Auth_Change_TimeOver_Day; break;
          case -600: val = dystopia.protocol.packetresult.PACKETRESULT.TELL_BLACK_LOGIN_FAIL; break;
          case -700: val = dystopia.protocol.packetresult.PACKETRESULT.DISSOLUTION_ERROR; break;
          case -800: val = dystopia.protocol.packetresult.PACKETRESULT.FOLLOW_SUCCESS; break;
          case -801: val = dystopia.protocol.packetresult.PACKETRESULT.FOLLOW_ERROR; break;
          case -802: val = dystopia.protocol.packetresult.PACKETRESULT.FOLLOW_ERROR_MAXCOUNT; break;
          case -803: val = dystopia.protocol.packetresult.PACKETRESULT.FOLLOW_ERROR_OFFLINE; break;
          case -804: val = dystopia.protocol.packetresult.PACKETRESULT.FOLLOW_ERROR_CHARNAME; break;
          case -900: val = dystopia.protocol.packetresult.PACKETRESULT.TEAMFRIEND_INSERT_OK; break;
          case -901: val = dystopia.protocol.packetresult.PACKETRESULT.TEAMFRIEND_INSERT_FAIL; break;
          case -902: val = dystopia.protocol.packetresult.PACKETRESULT.TEAMFRIEND_INSERT_ERROR_MAXCOUNT; break;
          case -903: val = dystopia.protocol.packetresult.PACKETRESULT.TEAMFRIEND_INSERT_ERROR_ALREADY; break;
          case -1000: val = dystopia.protocol.packetresult.PACKETRESULT.Mover_Sucess_End; break;
          case -1010: val = dystopia.protocol.packetresult.PACKETRESULT.Mover_Boss_Appear; break;
          case -1011: val = dystopia.protocol.packetresult.PACKETRESULT.Mover_Sucess_Die; break;
          case -1110: val = dystopia.protocol.packetresult.PACKETRESULT.MISSION_INFO_NOT_EXIST; break;
          case -1111: val = dystopia.protocol.packetresult.PACKETRESULT.Mission_PLAY_Error; break;
          case -1112: val = dystopia.protocol.packetresult.PACKETRESULT.Mission_Kind_Error; break;
          case -1113: val = dystopia.protocol.packetresult.PACKETRESULT.MISSION_LEVEL_NOT_ENDUGH; break;
          case -1120: val = dystopia.protocol.packetresult.PACKETRESULT.MISSION_CANT_CONTINUE; break;
          case -1130: val = dystopia.protocol.packetresult.PACKETRESULT.MISSION_CANT_SARTNEW; break;
          case -1140: val = dystopia.protocol.packetresult.PACKETRESULT.MISSION_COMPLETE_SUCCESS; break;
          case -1141: val = dystopia.protocol.packetresult.PACKETRESULT.MISSION_NOT_COMPLETED; break;
          case -1150: val = dystopia.protocol.packetresult.PACKETRESULT.MISSION_CANT_GIVEUP; break;
          case -1160: val = dystopia.protocol.packetresult.PACKETRESULT.MissionCheck_Collect_Enough; break;
          case -1161: val = dystopia.protocol.packetresult.PACKETRESULT.MissionCheck_Collect_NotEnough; break;
          case -1162: val = dystopia.protocol.packetresult.PACKETRESULT.MissionCheck_Collect_Bad_Slot; break;
          case -1170: val = dystopia.protocol.packetresult.PACKETRESULT.MissionCheck_Kill_Complete; break;
          case -1171: val = dystopia.protocol.packetresult.PACKETRESULT.MissionCheck_Kill_SetZero; break;
          case -1172: val = dystopia.protocol.packetresult.PACKETRESULT.MissionCheck_Kill_IncreaseNum; break;
          case -1173: val = dystopia.protocol.packetresult.PACKETRESULT.MissionCheck_Kill_Monster; break;
          case -1174: val = dystopia.protocol.packetresult.PACKETRESULT.MissionCheck_Collect_Item; break;
          case -1175: val = dystopia.protocol.packetresult.PACKETRESULT.MissionCheck_Kill_Curr; break;
          case -1176: val = dystopia.protocol.packetresult.PACKETRESULT.MissionCheck_Kill_Collect_Complete; break;
          case -1180: val = dystopia.protocol.packetresult.PACKETRESULT.MissionCheck_Event_Complete; break;
          case -1181: val = dystopia.protocol.packetresult.PACKETRESULT.MissionCheck_Event_NPCNotMatch; break;
          case -1190: val = dystopia.protocol.packetresult.PACKETRESULT.Mission_Demand_Sucess; break;
          case -1191: val = dystopia.protocol.packetresult.PACKETRESULT.Mission_Demand_Already; break;
          case -1200: val = dystopia.protocol.packetresult.PACKETRESULT.Mission_ReSetMission_Sucess; break;
          case -1201: val = dystopia.protocol.packetresult.PACKETRESULT.Mission_ReSetMission_Fail; break;
          case -1300: val = dystopia.protocol.packetresult.PACKETRESULT.INVENTORY_INSERT_ITEM_SUCCESS; break;
          case -1301: val = dystopia.protocol.packetresult.PACKETRESULT.INVENTORY_EQUIP_TYPE_DIFF; break;
          case -1302: val = dystopia.protocol.packetresult.PACKETRESULT.INVENTORY_NO_EQ_ITEM; break;
          case -1303: val = dystopia.protocol.packetresult.PACKETRESULT.INVENTORY_UPDATE_ITEM_SUCCESS; break;
          case -1400: val = dystopia.protocol.packetresult.PACKETRESULT.STORE_INVENTORY_NO_EQ_ITEM; break;
          case -1401: val = dystopia.protocol.packetresult.PACKETRESULT.STORE_INVENTORY_NO_CASH; break;
          case -1402: val = dystopia.protocol.packetresult.PACKETRESULT.STORE_INVENTORY_NEED_MORE_CASH; break;
          case -1500: val = dystopia.protocol.packetresult.PACKETRESULT.INTERACTION_SPAWN_ERROR; break;
          case -1600: val = dystopia.protocol.packetresult.PACKETRESULT.CHOOSEGIFTBOX_ERROR; break;
          case -1700: val = dystopia.protocol.packetresult.PACKETRESULT.CRAFT_NO_RESULT; break;
          case -1701: val = dystopia.protocol.packetresult.PACKETRESULT.CRAFT_NO_FULL_MATERIAL; break;
          case -1702: val = dystopia.protocol.packetresult.PACKETRESULT.CRAFT_ITEM_ADD_ERROR; break;
          case -1800: val = dystopia.protocol.packetresult.PACKETRESULT.MAIL_CHECK_TIMEOUT; break;
          case -1900: val = dystopia.protocol.packetresult.PACKETRESULT.PARTY_CREATE; break;
          case -1901: val = dystopia.protocol.packetresult.PACKETRESULT.PARTY_INVITE_NO_EQCHAR; break;
          case -1902: val = dystopia.protocol.packetresult.PACKETRESULT.PARTY_INVITE_LIMIT; break;
          case -2000: val = dystopia.protocol.packetresult.PACKETRESULT.TRADE_INVITE_SUCCESS; break;
          case -2001: val = dystopia.protocol.packetresult.PACKETRESULT.TRADE_INVITE_NO_EQCHAR; break;
          case -2100: val = dystopia.protocol.packetresult.PACKETRESULT.TRADE_REQUEST_SUCCESS; break;
          case -2200: val = dystopia.protocol.packetresult.PACKETRESULT.NOTIFY_CHANGESCENE; break;
          case -2300: val = dystopia.protocol.packetresult.PACKETRESULT.WAR_REQUEST_OK; break;
          case -2400: val = dystopia.protocol.packetresult.PACKETRESULT.PK_READY; break;
          case -2500: val = dystopia.protocol.packetresult.PACKETRESULT.SKILL_USE_SUCCESS; break;
          case -2501: val = dystopia.protocol.packetresult.PACKETRESULT.SKILL_NOT_MATCH_EQINFO; break;
          case -2502: val = dystopia.protocol.packetresult.PACKETRESULT.SKILL_NOT_ENOUGH_KINGKONG; break;
          case -2503: val = dystopia.protocol.packetresult.PACKETRESULT.SKILL_NOT_ENOUGH_WP; break;
          case -2504: val = dystopia.protocol.packetresult.PACKETRESULT.SKILL_NOT_ENOUGH_TARGET; break;
          case -2505: val = dystopia.protocol.packetresult.PACKETRESULT.SKILL_NOT_ENOUGH_LEVEL; break;
          case -2506: val = dystopia.protocol.packetresult.PACKETRESULT.TARGET_NOT_LIVE; break;
          case -2600: val = dystopia.protocol.packetresult.PACKETRESULT.SUCCESS_SUMMON; break;
          case -2700: val = dystopia.protocol.packetresult.PACKETRESULT.GIFT_NOT_FOUND; break;
          case -2701: val = dystopia.protocol.packetresult.PACKETRESULT.GIFT_BY_BEGINNER; break;
          case -2072: val = dystopia.protocol.packetresult.PACKETRESULT.INTERACTION_LOAD_INFO_ERROR; break;
          case -2073: val = dystopia.protocol.packetresult.PACKETRESULT.MISSION_FULL; break;
          case -2074: val = dystopia.protocol.packetresult.PACKETRESULT.ENCHANT_MATERIAL_MISS; break;
          case -2800: val = dystopia.protocol.packetresult.PACKETRESULT.MSG_SETMODE_SUCCESS; break;
          case -2900: val = dystopia.protocol.packetresult.PACKETRESULT.INTERACTION_FULL_CAPACITY; break;
          case -2915: val = dystopia.protocol.packetresult.PACKETRESULT.MAX_INTERACTION; break;
          case -2901: val = dystopia.protocol.packetresult.PACKETRESULT.INTERACTION_ALREADY_ACTION; break;
          case -2902: val = dystopia.protocol.packetresult.PACKETRESULT.INTERACTION_TARGET_ALREADY; break;
          case -2903: val = dystopia.protocol.packetresult.PACKETRESULT.INTERACTION_TARGET_BUSY; break;
          case -2904: val = dystopia.protocol.packetresult.PACKETRESULT.INTERACTION_TARGET_BAN; break;
          case -2905: val = dystopia.protocol.packetresult.PACKETRESULT.INTERACTION_REQUEST_BUSY; break;
          case -2906: val = dystopia.protocol.packetresult.PACKETRESULT.INTERACTION_ALREADY_ANSWER; break;
          case -2907: val = dystopia.protocol.packetresult.PACKETRESULT.INTERACTION_REQUEST_CANCLE; break;
          case -2908: val = dystopia.protocol.packetresult.PACKETRESULT.SECONDAUTH_NO_USED_OTPNUM; break;
          case -2909: val = dystopia.protocol.packetresult.PACKETRESULT.SECONDAUTH_NO_USED_FULLQUETION; break;
          case -2910: val = dystopia.protocol.packetresult.PACKETRESULT.SECONDAUTH_NOT_SETUP; break;
          case -2911: val = dystopia.protocol.packetresult.PACKETRESULT.SECONDAUTH_UPDATE_FAIL; break;
          case -2912: val = dystopia.protocol.packetresult.PACKETRESULT.SECONDAUTH_UPDATE_SUCCESS; break;
          case -2913: val = dystopia.protocol.packetresult.PACKETRESULT.SECONDAUTH_DELETE_FAIL; break;
          case -2914: val = dystopia.protocol.packetresult.PACKETRESULT.SECONDAUTH_DELETE_SUCCESS; break;
          case -3000: val = dystopia.protocol.packetresult.PACKETRESULT.NO_ITEM_RECORD; break;
          case -3001: val = dystopia.protocol.packetresult.PACKETRESULT.SUCCESS_RECORD; break;
          case -3002: val = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_RECORD; break;
          case -3003: val = dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_REWARD; break;
          case -3004: val = dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_SPACE; break;
          case -3005: val = dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_WSTAR; break;
          case -3006: val = dystopia.protocol.packetresult.PACKETRESULT.SUCCESS_MAKE_REWARD; break;
          case -3007: val = dystopia.protocol.packetresult.PACKETRESULT.FAIL_MAKE_REWARD; break;
          case -3008: val = dystopia.protocol.packetresult.PACKETRESULT.INVALID_ITEM_REWARD; break;
          case -3009: val = dystopia.protocol.packetresult.PACKETRESULT.IP_NOT_ALLOW_REWARD; break;
          case -3100: val = dystopia.protocol.packetresult.PACKETRESULT.PROMOTION_COUPON_LIMIT_DATE; break;
          case -3101: val = dystopia.protocol.packetresult.PACKETRESULT.PROMOTION_COUPON_LIMIT_LEVEL; break;
          case -3102: val = dystopia.protocol.packetresult.PACKETRESULT.PROMOTION_COUPON_NOREWARD_WASTAR; break;
          case -3200: val = dystopia.protocol.packetresult.PACKETRESULT.UPGRADE_INVALID_INPUT_DATA; break;
          // A code outside this list throws and aborts the whole read. A new server result code
          // needs a case here before clients can parse replies that carry it.
          default: reader.ThrowEnumException(typeof(dystopia.protocol.packetresult.PACKETRESULT), tmp); break;
        }
        // Assigned after the switch, so a thrown enum exception leaves result unchanged.
        instance.result = val;
        break;
      case 2:
        if(instance == null) { instance = new dystopia.protocol.friend.RFriendSearch(); ProtoReader.NoteObject(instance, reader); }
        // The nested Read merges into the friend already on the instance instead of replacing it.
        // Fields that are absent from the sub-message keep their current values.
        var tmp2 = instance.friend;
        // StartSubItem limits reading to the length-prefixed friend sub-message. EndSubItem must
        // follow the nested Read, or the outer loop would keep reading inside the sub-message or
        // lose its place in the stream.
        SubItemToken token = ProtoReader.StartSubItem(reader);
        var obj2 = Read(tmp2, reader);
        ProtoReader.EndSubItem(token, reader);
        var tmp3 = obj2;
        // The friend is assigned only when the nested Read returns non-null, so an existing friend
        // is never cleared here.
        if(tmp3 != null) instance.friend = tmp3;
        break;
      default:
        if(instance == null) { instance = new dystopia.protocol.friend.RFriendSearch(); ProtoReader.NoteObject(instance, reader); }
        // Unknown field numbers are kept as extension data rather than dropped, so a later Write
        // can emit them again.
        reader.AppendExtensionData(instance); break;
      }

      }
      // Covers a message with no fields at all. The caller still gets an empty instance instead of
      // null.
      if(instance == null) { instance = new dystopia.protocol.friend.RFriendSearch(); ProtoReader.NoteObject(instance, reader); }
      return instance;
    }

    /// <summary>
    /// Writes a Gift as fields 1 to 8, followed by any extension data. A field holding its default
    /// value is omitted, so the reader sees that default again.
    /// </summary>
    private static void Write(dystopia.protocol.gift.Gift instance, ProtoWriter writer)
    {
      // Only the exact Gift type is accepted. A subclass throws, because its extra members would
      // not be serialized.
      if(instance.GetType() != typeof(dystopia.protocol.gift.Gift))
      ThrowUnexpectedSubtype(typeof(dystopia.protocol.gift.Gift), instance.GetType());
      ulong tmp2 = instance.giftboxuid;
      // A zero uid is not written at all. The receiver cannot tell zero apart from an absent
      // field. Both read back as zero.
      if(tmp2 != default(ulong))
      {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt64(tmp2, writer);
      }
      ulong tmp3 = instance.wuseruid;
      if(tmp3 != default(ulong))
      {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt64(tmp3, writer);
      }
      string tmp4 = instance.wnickname;
      // Null and empty strings are both omitted, so a reader gets its own default for either and
      // cannot tell them apart.
      if(tmp4 != null && !(tmp4 == string.Empty))
      {
        ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
        ProtoWriter.WriteString(tmp4, writer);
      }
      dystopia.protocol.constant.CharacterId tmp5 = instance.wcharacter_id;
      // The enum's default value is never sent. This relies on the receiver treating a missing
      // field 4 as that same default.
      if(tmp5 != default(dystopia.protocol.constant.CharacterId))
      {
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        // Members are mapped explicitly to wire codes 0 to 3. Any other value, such as an
        // undefined cast integer, throws instead of writing an unknown code.
        switch(tmp5)
        {
          // A case for the enum's default value can only run if that default is not the member
          // listed here, since the check above already skips the default.
          case dystopia.protocol.constant.CharacterId.Soldier: ProtoWriter.WriteInt32((int)0, writer); break;
          case dystopia.protocol.constant.CharacterId.Muscian: ProtoWriter.WriteInt32((int)1, writer); break;
          case dystopia.protocol.constant.CharacterId.Gambler: ProtoWriter.WriteInt32((int)2, writer); break;
          case dystopia.protocol.constant.CharacterId.Miner: ProtoWriter.WriteInt32((int)3, writer); break;
          default: ProtoWriter.ThrowEnumException(writer, tmp5); break;
        }

      }
      string tmp6 = instance.msg;
      if(tmp6 != null && !(tmp6 == string.Empty))
      {
        ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
        ProtoWriter.WriteString(tmp6, writer);
      }
      dystopia.protocol.constant.GiftboxCategory tmp7 = instance.category;
      // The same omission rule as field 4 applies: the category's default value is never written.
      if(tmp7 != default(dystopia.protocol.constant.GiftboxCategory))
      {
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        // Wire codes 0 to 5 are fixed per member. Reordering the enum does not change what is
        // sent, but adding a member needs a case here, or writing it throws.
        switch(tmp7)
        {
          case dystopia.protocol.constant.GiftboxCategory.Invite: ProtoWriter.WriteInt32((int)0, writer); break;
          case dystopia.protocol.constant.GiftboxCategory.Notice: ProtoWriter.WriteInt32((int)1, writer); break;
          case dystopia.protocol.constant.GiftboxCategory.Message: ProtoWriter.WriteInt32((int)2, writer); break;
          case dystopia.protocol.constant.GiftboxCategory.Event: ProtoWriter.WriteInt32((int)3, writer); break;
          case dystopia.protocol.constant.GiftboxCategory.Admin: ProtoWriter.WriteInt32((int)4, writer); break;
          case dystopia.protocol.constant.GiftboxCategory.Etc: ProtoWriter.WriteInt32((int)5, writer); break;
          default: ProtoWriter.ThrowEnumException(writer, tmp7); break;
        }

      }
      var tmp8 = instance.gift_info;
      // A null gift_info leaves field 7 out entirely. An empty but non-null one is still written
      // as a zero-length sub-message.
      if(tmp8 != null)
      {
        // WireType.String marks a length-delimited field, which is how protobuf encodes a nested
        // message.
        ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
        // StartSubItem reserves the length prefix and EndSubItem fills it in once the nested Write
        // is done. The two must stay paired around the nested call.
        SubItemToken token = ProtoWriter.StartSubItem(tmp8, writer);
        Write(tmp8, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      uint tmp9 = instance.ltime;
      // A zero ltime is omitted like the other numeric defaults, so zero and missing read back the
      // same.
      if(tmp9 != default(uint))
      {
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(tmp9, writer);
      }
      // Extension data is appended after the known fields. This re-emits unknown fields kept by an
      // earlier read, so a round trip does not drop them.
      ProtoWriter.AppendExtensionData(instance, writer);
    }
    #endregion
  }
}
#pragma warning restore CS1591, CS0612, CS3021
