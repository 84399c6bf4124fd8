/*
 * Turns a numeric key plus a boxed object into a call to the strongly typed Write overload for one
 * of the dystopia.protocol types, serving as the serialization hook of a protobuf-net TypeModel.
 * The single override receives the key, casts the object to the type paired with that key, and
 * passes the result to Write together with the ProtoWriter it was given. Keys run without gaps
 * from 0 to 263, one per type, so the number passed in alone decides which cast and which overload
 * run. Nothing is stored between calls; the only things a call works with are its three arguments.
 */
using ProtoBuf.Meta;
using ProtoBuf;

public sealed partial class ProtoBufDLL : TypeModel{
	/// <summary>
	/// Overrides TypeModel's keyed serialization entry point. The value must be an instance of the
	/// type paired with key below, because each cast is checked at run time: a value of an
	/// unrelated type throws InvalidCastException before Write is reached. For example, key 12 with
	/// a dystopia.protocol.character.RDeleteCharacter instance reaches the Write overload taking
	/// RDeleteCharacter, with the same dest passed straight through.
	/// </summary>
	protected override void Serialize(int key, object value, ProtoWriter dest){
// There is no default branch, so a key outside 0 to 263, such as -1 or 264, matches no case. The
// method then returns without calling Write, leaving dest untouched and raising no error. Every
// case ends in break, so a matched key leads to exactly one Write call.
switch(key){
	// Key 0 opens the character group. Cases are sorted by full type name, ignoring letter case,
	// first by namespace and then by type name. Nested types come right after the type that
	// contains them. A number therefore reflects only a type's position in this list, and a new
	// type inserted in sorted order would shift every later key onto a different type.
	case 0:
		// The compile-time type of each cast chooses the Write overload, so the same boxed value
		// reaches a different overload in each case. The pairing of case number and cast type is
		// the whole mapping from key to type.
		Write((dystopia.protocol.character.AutoPlayMCSRate)value, dest);
		break;
	case 1:
		Write((dystopia.protocol.character.Character)value, dest);
		break;
	case 2:
		Write((dystopia.protocol.character.QAddNewCharacter)value, dest);
		break;
	case 3:
		Write((dystopia.protocol.character.QBuyNewSlot)value, dest);
		break;
	case 4:
		Write((dystopia.protocol.character.QCharacterList)value, dest);
		break;
	case 5:
		Write((dystopia.protocol.character.QDeleteCharacter)value, dest);
		break;
	case 6:
		Write((dystopia.protocol.character.QSelectCharacter)value, dest);
		break;
	case 7:
		Write((dystopia.protocol.character.QSkillInit)value, dest);
		break;
	case 8:
		Write((dystopia.protocol.character.QSkillLearn)value, dest);
		break;
	case 9:
		Write((dystopia.protocol.character.RAddNewCharacter)value, dest);
		break;
	case 10:
		Write((dystopia.protocol.character.RBuyNewSlot)value, dest);
		break;
	case 11:
		Write((dystopia.protocol.character.RCharacterList)value, dest);
		break;
	case 12:
		Write((dystopia.protocol.character.RDeleteCharacter)value, dest);
		break;
	case 13:
		Write((dystopia.protocol.character.RSelectCharacter)value, dest);
		break;
	case 14:
		Write((dystopia.protocol.character.RSkillInit)value, dest);
		break;
	case 15:
		Write((dystopia.protocol.character.RSkillLearn)value, dest);
		break;
	case 16:
		Write((dystopia.protocol.character.Skill)value, dest);
		break;
	case 17:
		// Key 17 is dystopia.protocol.character.Stage. A different type with the same simple name,
		// dystopia.protocol.stage.Stage, has key 247, so only the namespace written in the cast
		// tells the two apart.
		Write((dystopia.protocol.character.Stage)value, dest);
		break;
	case 18:
		// Keys 18 to 20 cover the chat namespace, three types counting the nested one.
		Write((dystopia.protocol.chat.QChatInfo)value, dest);
		break;
	case 19:
		Write((dystopia.protocol.chat.RChatInfo)value, dest);
		break;
	case 20:
		// RChatInfo.ChatInfo is nested in RChatInfo and takes the next key, 20, right after its
		// container at 19. It has its own case, so a ChatInfo value passed by itself is cast to
		// that nested type.
		Write((dystopia.protocol.chat.RChatInfo.ChatInfo)value, dest);
		break;
	case 21:
		// Keys 21 through 58 cover the dystopia.protocol.constant namespace, 38 types in all, the
		// second largest group after stage.
		Write((dystopia.protocol.constant.AiType)value, dest);
		break;
	case 22:
		Write((dystopia.protocol.constant.BossType)value, dest);
		break;
	case 23:
		Write((dystopia.protocol.constant.Buff)value, dest);
		break;
	case 24:
		Write((dystopia.protocol.constant.BuffType)value, dest);
		break;
	case 25:
		Write((dystopia.protocol.constant.CharacterId)value, dest);
		break;
	case 26:
		Write((dystopia.protocol.constant.CharacterStatus)value, dest);
		break;
	case 27:
		Write((dystopia.protocol.constant.Cost)value, dest);
		break;
	case 28:
		Write((dystopia.protocol.constant.Coupon)value, dest);
		break;
	case 29:
		Write((dystopia.protocol.constant.EnterType)value, dest);
		break;
	case 30:
		Write((dystopia.protocol.constant.EquipPart)value, dest);
		break;
	case 31:
		Write((dystopia.protocol.constant.GiftboxCategory)value, dest);
		break;
	case 32:
		Write((dystopia.protocol.constant.ItemColumnType)value, dest);
		break;
	case 33:
		Write((dystopia.protocol.constant.ItemGrade)value, dest);
		break;
	case 34:
		Write((dystopia.protocol.constant.ItemType)value, dest);
		break;
	case 35:
		Write((dystopia.protocol.constant.LimitCheckType)value, dest);
		break;
	case 36:
		Write((dystopia.protocol.constant.NPCType)value, dest);
		break;
	case 37:
		Write((dystopia.protocol.constant.PLATFORM)value, dest);
		break;
	case 38:
		Write((dystopia.protocol.constant.ProjectileType)value, dest);
		break;
	case 39:
		Write((dystopia.protocol.constant.QuestName)value, dest);
		break;
	case 40:
		Write((dystopia.protocol.constant.QuestStatus)value, dest);
		break;
	case 41:
		Write((dystopia.protocol.constant.QuestType)value, dest);
		break;
	case 42:
		Write((dystopia.protocol.constant.RandomBoxCategory)value, dest);
		break;
	case 43:
		Write((dystopia.protocol.constant.ResearchAddType)value, dest);
		break;
	case 44:
		Write((dystopia.protocol.constant.ResearchGroup)value, dest);
		break;
	case 45:
		Write((dystopia.protocol.constant.RewardTakeType)value, dest);
		break;
	case 46:
		Write((dystopia.protocol.constant.RewardType)value, dest);
		break;
	case 47:
		Write((dystopia.protocol.constant.ShopType)value, dest);
		break;
	case 48:
		Write((dystopia.protocol.constant.SkillCategory)value, dest);
		break;
	case 49:
		// SKillEffectType keeps its mixed capitals. It sorts after SkillCategory because the
		// ordering ignores case, and the cast needs this exact spelling to compile.
		Write((dystopia.protocol.constant.SKillEffectType)value, dest);
		break;
	case 50:
		Write((dystopia.protocol.constant.StatName)value, dest);
		break;
	case 51:
		Write((dystopia.protocol.constant.SupportType)value, dest);
		break;
	case 52:
		Write((dystopia.protocol.constant.SynapseCategory)value, dest);
		break;
	case 53:
		Write((dystopia.protocol.constant.SynapseSlot)value, dest);
		break;
	case 54:
		Write((dystopia.protocol.constant.Ticket)value, dest);
		break;
	case 55:
		Write((dystopia.protocol.constant.TutorialCondition)value, dest);
		break;
	case 56:
		Write((dystopia.protocol.constant.TutorialType)value, dest);
		break;
	case 57:
		Write((dystopia.protocol.constant.Wallet)value, dest);
		break;
	case 58:
		Write((dystopia.protocol.constant.WalletType)value, dest);
		break;
	case 59:
		// Keys 59 to 66 cover the duel namespace, eight types including two nested ones.
		Write((dystopia.protocol.duel.QMatchingAiDuel)value, dest);
		break;
	case 60:
		Write((dystopia.protocol.duel.QPrepareDuel)value, dest);
		break;
	case 61:
		Write((dystopia.protocol.duel.QResultDuel)value, dest);
		break;
	case 62:
		// DuelPlayType and DuelResult are nested in QResultDuel and take keys 62 and 63, directly
		// after their container at 61 and before RMatchingAiDuel at 64.
		Write((dystopia.protocol.duel.QResultDuel.DuelPlayType)value, dest);
		break;
	case 63:
		Write((dystopia.protocol.duel.QResultDuel.DuelResult)value, dest);
		break;
	case 64:
		Write((dystopia.protocol.duel.RMatchingAiDuel)value, dest);
		break;
	case 65:
		Write((dystopia.protocol.duel.RPrepareDuel)value, dest);
		break;
	case 66:
		Write((dystopia.protocol.duel.RResultDuel)value, dest);
		break;
	case 67:
		// Keys 67 to 91 cover the friend namespace, 25 types. QFriendlinessList sorts before
		// QFriendList because its next letter after "QFriendli" is n, which comes before s.
		Write((dystopia.protocol.friend.Friend)value, dest);
		break;
	case 68:
		Write((dystopia.protocol.friend.QDetailInfo)value, dest);
		break;
	case 69:
		Write((dystopia.protocol.friend.QFriendAccept)value, dest);
		break;
	case 70:
		Write((dystopia.protocol.friend.QFriendDelete)value, dest);
		break;
	case 71:
		Write((dystopia.protocol.friend.QFriendlinessList)value, dest);
		break;
	case 72:
		Write((dystopia.protocol.friend.QFriendList)value, dest);
		break;
	case 73:
		Write((dystopia.protocol.friend.QFriendReceiveList)value, dest);
		break;
	case 74:
		Write((dystopia.protocol.friend.QFriendRecommend)value, dest);
		break;
	case 75:
		Write((dystopia.protocol.friend.QFriendReject)value, dest);
		break;
	case 76:
		Write((dystopia.protocol.friend.QFriendRequest)value, dest);
		break;
	case 77:
		Write((dystopia.protocol.friend.QFriendRequestDelete)value, dest);
		break;
	case 78:
		Write((dystopia.protocol.friend.QFriendRequestList)value, dest);
		break;
	case 79:
		Write((dystopia.protocol.friend.QFriendSearch)value, dest);
		break;
	case 80:
		Write((dystopia.protocol.friend.RDetailInfo)value, dest);
		break;
	case 81:
		Write((dystopia.protocol.friend.RFriendAccept)value, dest);
		break;
	case 82:
		Write((dystopia.protocol.friend.RFriendDelete)value, dest);
		break;
	case 83:
		Write((dystopia.protocol.friend.RFriendlinessList)value, dest);
		break;
	case 84:
		Write((dystopia.protocol.friend.RFriendList)value, dest);
		break;
	case 85:
		Write((dystopia.protocol.friend.RFriendReceiveList)value, dest);
		break;
	case 86:
		Write((dystopia.protocol.friend.RFriendRecommend)value, dest);
		break;
	case 87:
		Write((dystopia.protocol.friend.RFriendReject)value, dest);
		break;
	case 88:
		Write((dystopia.protocol.friend.RFriendRequest)value, dest);
		break;
	case 89:
		Write((dystopia.protocol.friend.RFriendRequestDelete)value, dest);
		break;
	case 90:
		Write((dystopia.protocol.friend.RFriendRequestList)value, dest);
		break;
	case 91:
		Write((dystopia.protocol.friend.RFriendSearch)value, dest);
		break;
	case 92:
		// Keys 92 to 98 cover the gift namespace. The nested QGiftsTake.AllTakeType sits at 96,
		// between QGiftsTake and RGiftList.
		Write((dystopia.protocol.gift.Gift)value, dest);
		break;
	case 93:
		Write((dystopia.protocol.gift.GiftInfo)value, dest);
		break;
	case 94:
		Write((dystopia.protocol.gift.QGiftList)value, dest);
		break;
	case 95:
		Write((dystopia.protocol.gift.QGiftsTake)value, dest);
		break;
	case 96:
		Write((dystopia.protocol.gift.QGiftsTake.AllTakeType)value, dest);
		break;
	case 97:
		Write((dystopia.protocol.gift.RGiftList)value, dest);
		break;
	case 98:
		Write((dystopia.protocol.gift.RGiftsTake)value, dest);
		break;
	case 99:
		// Key 99 is the only type in the httperror namespace.
		Write((dystopia.protocol.httperror.HTTPERROR)value, dest);
		break;
	case 100:
		// Keys 100 to 124 cover the inventory namespace, 25 types. The nested
		// QChooseReevaluateItem.ChooseStat takes 102, right after its container.
		Write((dystopia.protocol.inventory.Inventory)value, dest);
		break;
	case 101:
		Write((dystopia.protocol.inventory.QChooseReevaluateItem)value, dest);
		break;
	case 102:
		Write((dystopia.protocol.inventory.QChooseReevaluateItem.ChooseStat)value, dest);
		break;
	case 103:
		Write((dystopia.protocol.inventory.QEquipItem)value, dest);
		break;
	case 104:
		Write((dystopia.protocol.inventory.QEvolutionItem)value, dest);
		break;
	case 105:
		Write((dystopia.protocol.inventory.QExtendedInventory)value, dest);
		break;
	case 106:
		Write((dystopia.protocol.inventory.QLockItems)value, dest);
		break;
	case 107:
		Write((dystopia.protocol.inventory.QReevaluateCountInit)value, dest);
		break;
	case 108:
		Write((dystopia.protocol.inventory.QReevaluateItem)value, dest);
		break;
	case 109:
		Write((dystopia.protocol.inventory.QReinforceItem)value, dest);
		break;
	case 110:
		Write((dystopia.protocol.inventory.QSellItems)value, dest);
		break;
	case 111:
		Write((dystopia.protocol.inventory.QTransferItem)value, dest);
		break;
	case 112:
		Write((dystopia.protocol.inventory.QUnEquipItem)value, dest);
		break;
	case 113:
		Write((dystopia.protocol.inventory.RChooseReevaluateItem)value, dest);
		break;
	case 114:
		// ReevaluateType sits at 114, between RChooseReevaluateItem and REquipItem. Ignoring case,
		// "Reevaluate" falls after "RChoose" and before "REquip", which shows the list was not
		// ordered by exact character codes.
		Write((dystopia.protocol.inventory.ReevaluateType)value, dest);
		break;
	case 115:
		Write((dystopia.protocol.inventory.REquipItem)value, dest);
		break;
	case 116:
		Write((dystopia.protocol.inventory.REvolutionItem)value, dest);
		break;
	case 117:
		Write((dystopia.protocol.inventory.RExtendedInventory)value, dest);
		break;
	case 118:
		Write((dystopia.protocol.inventory.RLockItems)value, dest);
		break;
	case 119:
		Write((dystopia.protocol.inventory.RReevaluateCountInit)value, dest);
		break;
	case 120:
		Write((dystopia.protocol.inventory.RReevaluateItem)value, dest);
		break;
	case 121:
		Write((dystopia.protocol.inventory.RReinforceItem)value, dest);
		break;
	case 122:
		Write((dystopia.protocol.inventory.RSellItems)value, dest);
		break;
	case 123:
		Write((dystopia.protocol.inventory.RTransferItem)value, dest);
		break;
	case 124:
		Write((dystopia.protocol.inventory.RUnEquipItem)value, dest);
		break;
	case 125:
		// Key 125 is the only type in the item namespace.
		Write((dystopia.protocol.item.Item)value, dest);
		break;
	case 126:
		// Keys 126 to 145 cover the login namespace, twenty types. RegistType at 136 falls between
		// RAttendance and RGenerateAccount under the case-insensitive ordering.
		Write((dystopia.protocol.login.OtherCharacter)value, dest);
		break;
	case 127:
		Write((dystopia.protocol.login.QAttendance)value, dest);
		break;
	case 128:
		Write((dystopia.protocol.login.QGenerateAccount)value, dest);
		break;
	case 129:
		Write((dystopia.protocol.login.QIsPossibleLogin)value, dest);
		break;
	case 130:
		Write((dystopia.protocol.login.QIsRegistered)value, dest);
		break;
	case 131:
		Write((dystopia.protocol.login.QLinkingAccount)value, dest);
		break;
	case 132:
		Write((dystopia.protocol.login.QLogin)value, dest);
		break;
	case 133:
		Write((dystopia.protocol.login.QMyinfo)value, dest);
		break;
	case 134:
		Write((dystopia.protocol.login.QPing)value, dest);
		break;
	case 135:
		Write((dystopia.protocol.login.RAttendance)value, dest);
		break;
	case 136:
		Write((dystopia.protocol.login.RegistType)value, dest);
		break;
	case 137:
		Write((dystopia.protocol.login.RGenerateAccount)value, dest);
		break;
	case 138:
		Write((dystopia.protocol.login.RIsPossibleLogin)value, dest);
		break;
	case 139:
		Write((dystopia.protocol.login.RIsRegistered)value, dest);
		break;
	case 140:
		Write((dystopia.protocol.login.RLinkingAccount)value, dest);
		break;
	case 141:
		Write((dystopia.protocol.login.RLogin)value, dest);
		break;
	case 142:
		Write((dystopia.protocol.login.RMyinfo)value, dest);
		break;
	case 143:
		Write((dystopia.protocol.login.SimulationInfo)value, dest);
		break;
	case 144:
		// GoldenStageInfo and NonstopStageInfo are nested in SimulationInfo and take keys 144 and
		// 145, following it at 143.
		Write((dystopia.protocol.login.SimulationInfo.GoldenStageInfo)value, dest);
		break;
	case 145:
		Write((dystopia.protocol.login.SimulationInfo.NonstopStageInfo)value, dest);
		break;
	case 146:
		// Keys 146 to 149 cover the notice namespace.
		Write((dystopia.protocol.notice.Notice)value, dest);
		break;
	case 147:
		Write((dystopia.protocol.notice.NoticeType)value, dest);
		break;
	case 148:
		Write((dystopia.protocol.notice.QNotice)value, dest);
		break;
	case 149:
		Write((dystopia.protocol.notice.RNotice)value, dest);
		break;
	case 150:
		// Key 150 is the only type in the packetresult namespace.
		Write((dystopia.protocol.packetresult.PACKETRESULT)value, dest);
		break;
	case 151:
		// Keys 151 to 155 cover the quest namespace. Quest itself sits at 153, between
		// QQuestReward and RQuestList.
		Write((dystopia.protocol.quest.QQuestList)value, dest);
		break;
	case 152:
		Write((dystopia.protocol.quest.QQuestReward)value, dest);
		break;
	case 153:
		Write((dystopia.protocol.quest.Quest)value, dest);
		break;
	case 154:
		Write((dystopia.protocol.quest.RQuestList)value, dest);
		break;
	case 155:
		Write((dystopia.protocol.quest.RQuestReward)value, dest);
		break;
	case 156:
		// Keys 156 to 165 cover the rank namespace, ten types.
		Write((dystopia.protocol.rank.ChallengeRanker)value, dest);
		break;
	case 157:
		Write((dystopia.protocol.rank.DuelRanker)value, dest);
		break;
	case 158:
		Write((dystopia.protocol.rank.QChallengeNextAllRank)value, dest);
		break;
	case 159:
		Write((dystopia.protocol.rank.QChallengeRank)value, dest);
		break;
	case 160:
		Write((dystopia.protocol.rank.QDuelNextAllRank)value, dest);
		break;
	case 161:
		Write((dystopia.protocol.rank.QDuelRank)value, dest);
		break;
	case 162:
		Write((dystopia.protocol.rank.RChallengeNextAllRank)value, dest);
		break;
	case 163:
		Write((dystopia.protocol.rank.RChallengeRank)value, dest);
		break;
	case 164:
		Write((dystopia.protocol.rank.RDuelNextAllRank)value, dest);
		break;
	case 165:
		Write((dystopia.protocol.rank.RDuelRank)value, dest);
		break;
	case 166:
		// Keys 166 to 169 cover the record namespace.
		Write((dystopia.protocol.record.ChallengeRecord)value, dest);
		break;
	case 167:
		Write((dystopia.protocol.record.DuelRecord)value, dest);
		break;
	case 168:
		Write((dystopia.protocol.record.GoldenStageRecord)value, dest);
		break;
	case 169:
		Write((dystopia.protocol.record.NonstopStageRecord)value, dest);
		break;
	case 170:
		// Keys 170 to 176 cover the research namespace. Research takes 175, between
		// RCancelResearch and RResearch, because "Research" sorts before "RResearch" when case is
		// ignored.
		Write((dystopia.protocol.research.QApplyResearch)value, dest);
		break;
	case 171:
		Write((dystopia.protocol.research.QCancelResearch)value, dest);
		break;
	case 172:
		Write((dystopia.protocol.research.QResearch)value, dest);
		break;
	case 173:
		Write((dystopia.protocol.research.RApplyResearch)value, dest);
		break;
	case 174:
		Write((dystopia.protocol.research.RCancelResearch)value, dest);
		break;
	case 175:
		Write((dystopia.protocol.research.Research)value, dest);
		break;
	case 176:
		Write((dystopia.protocol.research.RResearch)value, dest);
		break;
	case 177:
		// Keys 177 and 178 cover the reward namespace.
		Write((dystopia.protocol.reward.Reward)value, dest);
		break;
	case 178:
		Write((dystopia.protocol.reward.WalletReward)value, dest);
		break;
	case 179:
		// Keys 179 to 189 cover the shop namespace, eleven types, beginning with DeviceType.
		Write((dystopia.protocol.shop.DeviceType)value, dest);
		break;
	case 180:
		Write((dystopia.protocol.shop.QBeginOrder)value, dest);
		break;
	case 181:
		Write((dystopia.protocol.shop.QBuyShop)value, dest);
		break;
	case 182:
		Write((dystopia.protocol.shop.QShopList)value, dest);
		break;
	case 183:
		Write((dystopia.protocol.shop.QSpecialShopList)value, dest);
		break;
	case 184:
		Write((dystopia.protocol.shop.RBeginOrder)value, dest);
		break;
	case 185:
		Write((dystopia.protocol.shop.RBuyShop)value, dest);
		break;
	case 186:
		Write((dystopia.protocol.shop.RShopList)value, dest);
		break;
	case 187:
		Write((dystopia.protocol.shop.RSpecialShopList)value, dest);
		break;
	case 188:
		Write((dystopia.protocol.shop.Shop)value, dest);
		break;
	case 189:
		Write((dystopia.protocol.shop.SupportShop)value, dest);
		break;
	case 190:
		// Keys 190 to 247 cover the stage namespace, 58 types, the largest group. Several of its
		// nested types share simple names with each other.
		Write((dystopia.protocol.stage.BattleInfo)value, dest);
		break;
	case 191:
		Write((dystopia.protocol.stage.EnemyDropGold)value, dest);
		break;
	case 192:
		Write((dystopia.protocol.stage.EnemyDropReward)value, dest);
		break;
	case 193:
		Write((dystopia.protocol.stage.QAddTicket)value, dest);
		break;
	case 194:
		Write((dystopia.protocol.stage.QEnterChallengeStage)value, dest);
		break;
	case 195:
		Write((dystopia.protocol.stage.QEnterGoldenStage)value, dest);
		break;
	case 196:
		Write((dystopia.protocol.stage.QEnterInfiltrateStage)value, dest);
		break;
	case 197:
		Write((dystopia.protocol.stage.QEnterNonstopStage)value, dest);
		break;
	case 198:
		Write((dystopia.protocol.stage.QEnterStage)value, dest);
		break;
	case 199:
		Write((dystopia.protocol.stage.QEnterTraining)value, dest);
		break;
	case 200:
		Write((dystopia.protocol.stage.QInstantCompleteStage)value, dest);
		break;
	case 201:
		Write((dystopia.protocol.stage.QPrepareInfiltrateStage)value, dest);
		break;
	case 202:
		Write((dystopia.protocol.stage.QResultChallengeStage)value, dest);
		break;
	case 203:
		Write((dystopia.protocol.stage.QResultGoldenStage)value, dest);
		break;
	case 204:
		// KillEnemyInfo and Result are both nested in QResultGoldenStage and take 204 and 205.
		// Other types named Result are nested in QResultInfiltrateStage, QResultNonstopStage and
		// QResultStage at 207, 209 and 211. The containing type in each cast keeps them apart.
		Write((dystopia.protocol.stage.QResultGoldenStage.KillEnemyInfo)value, dest);
		break;
	case 205:
		Write((dystopia.protocol.stage.QResultGoldenStage.Result)value, dest);
		break;
	case 206:
		Write((dystopia.protocol.stage.QResultInfiltrateStage)value, dest);
		break;
	case 207:
		Write((dystopia.protocol.stage.QResultInfiltrateStage.Result)value, dest);
		break;
	case 208:
		Write((dystopia.protocol.stage.QResultNonstopStage)value, dest);
		break;
	case 209:
		Write((dystopia.protocol.stage.QResultNonstopStage.Result)value, dest);
		break;
	case 210:
		Write((dystopia.protocol.stage.QResultStage)value, dest);
		break;
	case 211:
		Write((dystopia.protocol.stage.QResultStage.Result)value, dest);
		break;
	case 212:
		Write((dystopia.protocol.stage.QResultTraining)value, dest);
		break;
	case 213:
		Write((dystopia.protocol.stage.QRetryChallengeStage)value, dest);
		break;
	case 214:
		Write((dystopia.protocol.stage.QRetryClearReward)value, dest);
		break;
	case 215:
		// RetryType is nested in QRetryClearReward and takes 215, directly after its container.
		Write((dystopia.protocol.stage.QRetryClearReward.RetryType)value, dest);
		break;
	case 216:
		Write((dystopia.protocol.stage.QRetryGoldenStage)value, dest);
		break;
	case 217:
		Write((dystopia.protocol.stage.QRetryInfiltrateStage)value, dest);
		break;
	case 218:
		Write((dystopia.protocol.stage.QRetryNonStopStage)value, dest);
		break;
	case 219:
		Write((dystopia.protocol.stage.QRetryStage)value, dest);
		break;
	case 220:
		Write((dystopia.protocol.stage.QStageList)value, dest);
		break;
	case 221:
		Write((dystopia.protocol.stage.QTrainingList)value, dest);
		break;
	case 222:
		Write((dystopia.protocol.stage.RAddTicket)value, dest);
		break;
	case 223:
		Write((dystopia.protocol.stage.REnterChallengeStage)value, dest);
		break;
	case 224:
		Write((dystopia.protocol.stage.REnterGoldenStage)value, dest);
		break;
	case 225:
		// DropGoldInfo is nested in REnterGoldenStage and takes 225, directly after its container.
		Write((dystopia.protocol.stage.REnterGoldenStage.DropGoldInfo)value, dest);
		break;
	case 226:
		Write((dystopia.protocol.stage.REnterInfiltrateStage)value, dest);
		break;
	case 227:
		Write((dystopia.protocol.stage.REnterNonstopStage)value, dest);
		break;
	case 228:
		Write((dystopia.protocol.stage.REnterStage)value, dest);
		break;
	case 229:
		Write((dystopia.protocol.stage.REnterTraining)value, dest);
		break;
	case 230:
		// ResultType at 230 sorts after REnterTraining and before RInstantCompleteStage under the
		// case-insensitive ordering.
		Write((dystopia.protocol.stage.ResultType)value, dest);
		break;
	case 231:
		Write((dystopia.protocol.stage.RInstantCompleteStage)value, dest);
		break;
	case 232:
		Write((dystopia.protocol.stage.RPrepareInfiltrateStage)value, dest);
		break;
	case 233:
		Write((dystopia.protocol.stage.RResultChallengeStage)value, dest);
		break;
	case 234:
		Write((dystopia.protocol.stage.RResultGoldenStage)value, dest);
		break;
	case 235:
		Write((dystopia.protocol.stage.RResultInfiltrateStage)value, dest);
		break;
	case 236:
		Write((dystopia.protocol.stage.RResultNonstopStage)value, dest);
		break;
	case 237:
		Write((dystopia.protocol.stage.RResultStage)value, dest);
		break;
	case 238:
		Write((dystopia.protocol.stage.RResultTraining)value, dest);
		break;
	case 239:
		Write((dystopia.protocol.stage.RRetryChallengeStage)value, dest);
		break;
	case 240:
		Write((dystopia.protocol.stage.RRetryClearReward)value, dest);
		break;
	case 241:
		Write((dystopia.protocol.stage.RRetryGoldenStage)value, dest);
		break;
	case 242:
		Write((dystopia.protocol.stage.RRetryInfiltrateStage)value, dest);
		break;
	case 243:
		Write((dystopia.protocol.stage.RRetryNonStopStage)value, dest);
		break;
	case 244:
		Write((dystopia.protocol.stage.RRetryStage)value, dest);
		break;
	case 245:
		Write((dystopia.protocol.stage.RStageList)value, dest);
		break;
	case 246:
		Write((dystopia.protocol.stage.RTrainingList)value, dest);
		break;
	case 247:
		// Key 247 closes the stage group with dystopia.protocol.stage.Stage, the other type named
		// Stage next to the one at key 17.
		Write((dystopia.protocol.stage.Stage)value, dest);
		break;
	case 248:
		// Keys 248 and 249 cover the synapse namespace. It precedes synapseinventory because the
		// dot after "synapse" sorts before the letter i.
		Write((dystopia.protocol.synapse.BuySynapseSlot)value, dest);
		break;
	case 249:
		Write((dystopia.protocol.synapse.Synapse)value, dest);
		break;
	case 250:
		// Keys 250 to 259 cover the synapseinventory namespace. The nested
		// QEquipSynapse.SynapseEquipType takes 252, right after its container.
		Write((dystopia.protocol.synapseinventory.QBuySynapseSlot)value, dest);
		break;
	case 251:
		Write((dystopia.protocol.synapseinventory.QEquipSynapse)value, dest);
		break;
	case 252:
		Write((dystopia.protocol.synapseinventory.QEquipSynapse.SynapseEquipType)value, dest);
		break;
	case 253:
		Write((dystopia.protocol.synapseinventory.QEvolutionSynapse)value, dest);
		break;
	case 254:
		Write((dystopia.protocol.synapseinventory.QReinforceSynapse)value, dest);
		break;
	case 255:
		Write((dystopia.protocol.synapseinventory.RBuySynapseSlot)value, dest);
		break;
	case 256:
		Write((dystopia.protocol.synapseinventory.REquipSynapse)value, dest);
		break;
	case 257:
		Write((dystopia.protocol.synapseinventory.REvolutionSynapse)value, dest);
		break;
	case 258:
		Write((dystopia.protocol.synapseinventory.RReinforceSynapse)value, dest);
		break;
	case 259:
		Write((dystopia.protocol.synapseinventory.SynapseInventory)value, dest);
		break;
	case 260:
		// Key 260 is the only type in the training namespace.
		Write((dystopia.protocol.training.Training)value, dest);
		break;
	case 261:
		// Keys 261 and 262 cover the tutorial namespace.
		Write((dystopia.protocol.tutorial.QCompleteTutorial)value, dest);
		break;
	case 262:
		Write((dystopia.protocol.tutorial.RCompleteTutorial)value, dest);
		break;
	case 263:
		// Key 263 is the highest key, so any larger key falls through the switch without writing.
		// A case added after this one with key 264 would leave every existing number paired with
		// the same type.
		Write((dystopia.protocol.user.UserInfo)value, dest);
		break;
		}
	}
}
