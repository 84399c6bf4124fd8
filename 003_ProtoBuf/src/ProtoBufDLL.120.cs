using System;
using ProtoBuf;

/// Protocol buffer serializer
public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel {
	#region Serializer Implementation
	/// <summary>
	/// Serializes one RAddTicket as protobuf: field 1 holds the result code as a varint, field 2
	/// holds the wallet as a length-prefixed sub-message when it is present, and any unknown fields
	/// kept on the object are written last so they survive a round trip.
	/// </summary>
	private static void Write(dystopia.protocol.stage.RAddTicket ticket, ProtoBuf.ProtoWriter writer) {
		// Only the exact type is accepted; a derived instance throws here instead of being written
		// with this layout, which would silently drop the fields the subclass adds.
		if ((object)(((object)ticket).GetType()) != ((object)(typeof(dystopia.protocol.stage.RAddTicket)))) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.stage.RAddTicket), ((object)ticket).GetType()); }
		// The result is read once into a local so that the header, the switch and the error path
		// all see the same value.
		dystopia.protocol.packetresult.PACKETRESULT result = ticket.result;
		// The header for field 1 goes out before the switch, so an undefined result throws after
		// the header is already in the stream; callers must discard the writer's output when this
		// method throws.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		// Each case writes the wire number for its enum member, not the member's underlying value;
		// a new member needs its own case here, or it reaches the default branch and throws.
		switch (((dystopia.protocol.packetresult.PACKETRESULT)result)) {
		// ServerErrorUnknown is sent as 0, the proto default, yet it is still written out, because
		// the field is written on every path.
		case dystopia.protocol.packetresult.PACKETRESULT.ServerErrorUnknown:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(0)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ServerErrorInternal:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ServerErrorProtobuf:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ServerErrorCrypt:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-3)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.LoginErrorUnknownLoginMethod:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-10)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.LoginErrorNxiseLoginPolicy:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-11)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.LoginErrorWrongAccount:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-12)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.LoginErrorWrongPassword:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-13)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.LoginErrorWrongLoginStep:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-14)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.LoginErrorAuthenticationFailed:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-15)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.LoginErrorUnknownZone:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-16)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.LoginErrorSyncFailed:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-17)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.LoginErrorWrongAuthKey:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-18)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.LoginErrorExceedPasswordTryLimit:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-19)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.LoginErrorUnknownAccountState:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-20)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.LoginErrorChangePasswordFailed:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-21)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.LoginErrorDuplicateLogin:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-22)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.LoginErrorBlocked:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-23)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.LoginErrorNotExistNXUserID:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-24)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.LoginErrorNotExistNXUserID_PASSPORT:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-25)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.LoginErrorCharacterProcessing:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-26)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.LoginErrorWrongBitflags:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-27)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.LoginErrorChannelOpenFailed:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-28)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.LoginErrorDeniedLoginGetCharacterList:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-29)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.LoginErrorDuplicateLoginZone:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-30)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.LoginErrorDuplicateLoginChar:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-31)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.LoginErrorCharRemainTimeExpired:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-32)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.LoginErrorAdministratorIP:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-33)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.LoginErrorCyletixLogin:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-34)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.LoginErrorSocialIDChanged:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-35)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.LoginErrorCreateLocalSyncFailed:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-36)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.LoginErrorInsufficientMemory:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-37)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.LoginErrorLocalsecEnableButSecNoEmpty:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-38)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.LoginErrorLocalsecEnableButSecRetError:
			// The numbering jumps from -38 to -100 here; each wire value is fixed per member and
			// is not derived from its position in the list.
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-100)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.LoginErrorLocalsecEnableButSecNoMatch:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-101)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.LoginErrorChannelAccessTerminationPolicyRequest:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-200)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.LoginErrorNotAdultMultiAccount:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-201)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.SignInWrongAccount:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-300)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.SignInWrongPassword:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-301)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.SignInWrongEmail:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-302)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.SignInWrongChars:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-303)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.SignInDuplicate:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-304)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.SignInDeleted:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-305)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ConnectOK:
			// ConnectOK is sent as a negative number even though its name reads as success, so a
			// reader must not treat the sign alone as a failure flag.
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-400)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ConnectWrongAccount:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-401)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ConnectWrongPassword:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-402)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.LoginOK:
			// LoginOK is the only positive code in this table (500); every other member maps to
			// zero or below.
			ProtoBuf.ProtoWriter.WriteInt32(((int)(500)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.LoginAuthenticationFailed:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-501)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.LoginSyncFailed:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-502)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.LoginChannelOpenFailed:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-503)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.LoginLoadAllClientsFailed:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-504)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.LoginDBInternalError:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-505)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.LoginIllegalClientVersion:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-506)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.LoginIllegalWorkspace:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-507)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.LoginLocalError:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-600)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.LogoutProcessing:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-700)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ResetProcessingFailed:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-800)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ResetNodeInMapFailed:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-801)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ResetClearQueuedActionFailed:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-802)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ResetFindPathInSectorFailed:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-803)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ResetDBFailed:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-804)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.MoveFailed:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-900)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.MoveChangePath:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-901)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.MoveSpeedErrorMax:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-902)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.MoveSpeedErrorMezzToFast:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-903)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.CreateFail:
			// After -1000 the codes jump to -1010 and -1011; the wire values here are not
			// consecutive, so none of them can be computed from a neighbour.
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1000)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.CreateFail_Slot2:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1010)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.CreateFail_Slot3:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1011)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.LookFail:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1110)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.LookFail_AnotherRoomType_QuestLoot:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1111)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.LookFail_AnotherRoomType_BrokenLoot:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1112)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.LookFail_AnotherRoomType_EffectLoot:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1113)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.LookFail_NoMatchedIndex:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1120)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.LookFail_EmptyRoom:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1130)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.LootItemFail:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1140)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.LootItemFail_AnotherLooting:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1141)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.SaveMoneyFail:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1150)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.SaveMoneyFail_QueueIsFull:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1160)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.SaveMoneyFail_NoPermission:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1161)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.SaveMoneyFail_TooHeavyWeight:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1162)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.OpenDoorFail:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1170)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.OpenDoorFail_AutofocusFailed:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1171)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.OpenDoorFail_AlreadyOpened:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1172)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.OpenDoorFail_OpenTimeNotArrived:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1173)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.OpenDoorFail_KeyRequired:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1174)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.OpenDoorFail_KeyRequired_NoKey:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1175)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.OpenDoorFail_KeyRequired_AnotherKey:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1176)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.UnequipItemFail:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1180)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.UnequipItemFail_BroadcastFailed:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1181)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.UseItemFail:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1190)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.UseItemFail_BroadcastFailed:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1191)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.EquipItemFail:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1200)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.EquipItemFail_BroadcastFailed:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1201)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.AttachItemFail:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1300)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.AttachItemFail_AlreadyAttachedItem:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1301)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.AttachItemFail_WrongAttachType:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1302)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.AttachItemFail_RemainAmountIsZero:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1303)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.DetachItemFail:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1400)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.DetachItemFail_AlreadyDetachedItem:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1401)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.DetachItemFail_WrongDetachType:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1402)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ReloadItemFail:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1500)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ChangeMoveTypeFail:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1600)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.RefineItemFail:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1700)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.RefineItemFail_AlreadyRefined:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1701)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.RefineItemFail_NotRefinableInventory:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1702)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.UnidentifyItemFail:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1800)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.MixItemFail:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1900)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.MixItemFail_NoEnoughG:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1901)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.MixItemFail_WrongMaterial:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-1902)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.MakeItemFail:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2000)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.MakeItemFail_NotEnoughMaterial:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2001)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.MakeMoneyFail:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2100)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.UseBoxFail_ServerFail:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2200)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.OpenChestFail:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2300)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.DismantleItemFail:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2400)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.MoveSlotFail:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2500)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.MoveSlotFail_NotEnoughMoney:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2501)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.MoveSlotFail_AlreadyExistItem:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2502)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.MoveSlotFail_NotExistSlot:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2503)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.MoveSlotFail_FullZipSlot:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2504)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.MoveSlotFail_NotAvailableSlot:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2505)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.MoveSlotFail_CountLimit:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2506)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ChangeItemSlotFail:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2600)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ShowStoreDBItemListFail:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2700)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.MovePetItemToLockerFail:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2701)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ItemTradeFail_IllegalItem:
			// These three trade codes (-2072 to -2074) lie between -2701 and -2800 in case order
			// but not in number order; each one is matched by name, so the order of the cases does
			// not affect the output.
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2072)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ItemTradeFail_AlreadyProcessed:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2073)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ItemTradeFail_DoesNotExistItem:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2074)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.ShowStoreDBInvenItemListFail:
			// This code (-2800) comes after -2701 in number order; any new code must avoid the
			// values already used in this switch, because a duplicate would make two members
			// indistinguishable on the wire.
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2800)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.SocketItemFail:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2900)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.SocketItemFail_EmptyReferenceIndex:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2901)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.SocketItemFail_AlreadyInsertedItem:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2902)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.SocketItemFail_OutOfSlot:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2903)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.SocketItemFail_InvalidItemInsertTimeNotElapsed:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2904)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.SocketItemFail_InvalidItemInsertWrongItemType:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2905)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.SocketItemFail_InvalidItemInsertWrongColor:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2906)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.SocketItemFail_InvalidItemInsertNotOpenSlot:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2907)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.SocketItemFail_InvalidItemInsertInsertLessThanRemain:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2908)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.SocketItemFail_InvalidItemInsertExtractLessThanInserted:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2909)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.SocketItemFail_InvalidItemInsertInsertLessThanRemain_RepairItem:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2910)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.SocketItemFail_InvalidItemInsertRepairInvalidItem:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2911)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.SocketItemFail_InvalidItemInsertInsufficientDurability:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2912)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.SocketItemFail_InvalidItemInsertAlreadyFullQuantity:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2913)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.SocketItemFail_InvalidItemPlusFailForMaterialSocket:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2914)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.SocketItemFail_InvalidItemInsertRuneItemLevelNotUsed:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-2915)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.Auction_SellItem_Failed:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-3000)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.Auction_CancelBidding_Failed:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-3001)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.Auction_ConfirmBidding_Failed:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-3002)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.Auction_CancelSelling_Failed:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-3003)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.Auction_TakeupItem_Failed:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-3004)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.Auction_TakeupGold_Failed:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-3005)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.Auction_AddBidding_Failed:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-3006)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.Auction_AddGradeCoin_Failed:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-3007)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.Auction_TakeOutGradeCoin_Failed:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-3008)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.Auction_ChangeMinDealCoin_Failed:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-3009)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.Auction_CreateMart_Failed:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-3100)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.Auction_StoreItemToMart_Failed:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-3101)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.Auction_ArrangeItemInMart_Failed:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-3102)), writer);
			break;
		case dystopia.protocol.packetresult.PACKETRESULT.GameConsole_Action_Failed:
			ProtoBuf.ProtoWriter.WriteInt32(((int)(-3200)), writer);
			break;
		default:
			// An enum value with no case here, such as a value cast from an int, throws instead of
			// being sent with a guessed number.
			ProtoBuf.ProtoWriter.ThrowEnumException(writer, result);
			break;
		}
		// The wallet is optional: when it is null, field 2 is left out entirely and the reader
		// sees only the result and any extension data.
		dystopia.protocol.constant.Wallet wallet = ticket.wallet;
		if ((object)(wallet) != null) {
			// The String wire type is used for length-delimited data, which is how protobuf
			// carries an embedded message.
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token;
			// StartSubItem reserves room for the length prefix, and EndSubItem fills in the length
			// once the body has been written; the two calls must stay paired around the nested
			// Write.
			token = ProtoBuf.ProtoWriter.StartSubItem(wallet, writer);
			// This calls the Wallet overload of Write, so the wallet's own fields are encoded
			// inside the length-delimited block opened above.
			Write(wallet, writer);
			// EndSubItem must run after the nested Write, because the length is known only once
			// the body is complete; reordering these calls would produce a wrong prefix.
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		// Unknown fields that were stored when this object was read are written back after the
		// known fields, so data this version does not model is kept rather than dropped.
		ProtoBuf.ProtoWriter.AppendExtensionData(ticket, writer);
	}
	#endregion
}
