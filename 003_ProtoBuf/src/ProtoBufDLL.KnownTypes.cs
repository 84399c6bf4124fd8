/*
 * Builds a fixed table for this protobuf-net TypeModel subclass that gives each of 264 types under
 * dystopia.protocol a number from 0 to 263. The static constructor fills the table once by adding
 * each type with its number in a set sequence, and no shown code changes it afterwards. Other
 * members of the partial class can read the table to turn a Type into its number. A type not
 * listed has no entry at all. The one ordering need is that the table is complete before any
 * lookup, and the runtime's static-constructor rule provides that.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : TypeModel {
    /// <summary>
    /// Maps each listed protocol Type to its number. The key is the Type object, not its simple
    /// name, so types that share a name in different namespaces each hold their own entry. Lookups
    /// use Type equality, so a derived type does not match the entry of its base type. Being static
    /// readonly, the reference can't be replaced after the static constructor runs, though the
    /// dictionary's contents could still be changed from inside this class.
    /// </summary>
    private static readonly Dictionary<Type, int> knownTypes;

    /// <summary>
    /// The runtime runs this once per application domain, before the first access to a static
    /// member or the first instance of ProtoBufDLL, so the table is full before any code of the
    /// class can read it. If an Add throws, the runtime wraps the failure in a
    /// TypeInitializationException. The class then stays unusable for that domain, and every later
    /// use throws again.
    /// </summary>
    static ProtoBufDLL() {
        // The capacity of 264 equals the number of Add calls below (numbers 0 through 263), so
        // filling the table never forces a resize and rehash. Adding more types still works, but
        // the dictionary then grows once it passes this capacity.
        knownTypes = new Dictionary<Type, int>(264);
        // Each number equals the position of its Add call in this sequence, starting at 0 and
        // rising by one with no gaps. Dictionary.Add throws ArgumentException on a repeated key,
        // so listing a type twice breaks the static constructor. Repeated numbers are not checked.
        // Inserting a type in the middle shifts every later number, while appending after UserInfo
        // keeps existing numbers unchanged.
        knownTypes.Add(typeof(dystopia.protocol.character.AutoPlayMCSRate), 0);
        knownTypes.Add(typeof(dystopia.protocol.character.Character), 1);
        knownTypes.Add(typeof(dystopia.protocol.character.QAddNewCharacter), 2);
        knownTypes.Add(typeof(dystopia.protocol.character.QBuyNewSlot), 3);
        knownTypes.Add(typeof(dystopia.protocol.character.QCharacterList), 4);
        knownTypes.Add(typeof(dystopia.protocol.character.QDeleteCharacter), 5);
        knownTypes.Add(typeof(dystopia.protocol.character.QSelectCharacter), 6);
        knownTypes.Add(typeof(dystopia.protocol.character.QSkillInit), 7);
        knownTypes.Add(typeof(dystopia.protocol.character.QSkillLearn), 8);
        knownTypes.Add(typeof(dystopia.protocol.character.RAddNewCharacter), 9);
        knownTypes.Add(typeof(dystopia.protocol.character.RBuyNewSlot), 10);
        knownTypes.Add(typeof(dystopia.protocol.character.RCharacterList), 11);
        knownTypes.Add(typeof(dystopia.protocol.character.RDeleteCharacter), 12);
        knownTypes.Add(typeof(dystopia.protocol.character.RSelectCharacter), 13);
        knownTypes.Add(typeof(dystopia.protocol.character.RSkillInit), 14);
        knownTypes.Add(typeof(dystopia.protocol.character.RSkillLearn), 15);
        knownTypes.Add(typeof(dystopia.protocol.character.Skill), 16);
        // character.Stage gets 17 here, and the separate type stage.Stage gets 247 near the end.
        // The two never collide because the key is the full Type, namespace included.
        knownTypes.Add(typeof(dystopia.protocol.character.Stage), 17);
        // Entries are listed by namespace and then by type name compared without regard to case.
        // Each namespace continues from the previous one's last number: chat takes 18 through 20,
        // right after character's 0 through 17.
        knownTypes.Add(typeof(dystopia.protocol.chat.QChatInfo), 18);
        knownTypes.Add(typeof(dystopia.protocol.chat.RChatInfo), 19);
        // A nested type gets its own entry right after its enclosing type: RChatInfo is 19 and
        // RChatInfo.ChatInfo is 20. The entry for the outer type does not cover the nested one.
        knownTypes.Add(typeof(dystopia.protocol.chat.RChatInfo.ChatInfo), 20);
        // The constant namespace is the second largest block, 38 entries numbered 21 through 58.
        knownTypes.Add(typeof(dystopia.protocol.constant.AiType), 21);
        knownTypes.Add(typeof(dystopia.protocol.constant.BossType), 22);
        knownTypes.Add(typeof(dystopia.protocol.constant.Buff), 23);
        knownTypes.Add(typeof(dystopia.protocol.constant.BuffType), 24);
        knownTypes.Add(typeof(dystopia.protocol.constant.CharacterId), 25);
        knownTypes.Add(typeof(dystopia.protocol.constant.CharacterStatus), 26);
        knownTypes.Add(typeof(dystopia.protocol.constant.Cost), 27);
        knownTypes.Add(typeof(dystopia.protocol.constant.Coupon), 28);
        knownTypes.Add(typeof(dystopia.protocol.constant.EnterType), 29);
        knownTypes.Add(typeof(dystopia.protocol.constant.EquipPart), 30);
        knownTypes.Add(typeof(dystopia.protocol.constant.GiftboxCategory), 31);
        knownTypes.Add(typeof(dystopia.protocol.constant.ItemColumnType), 32);
        knownTypes.Add(typeof(dystopia.protocol.constant.ItemGrade), 33);
        knownTypes.Add(typeof(dystopia.protocol.constant.ItemType), 34);
        knownTypes.Add(typeof(dystopia.protocol.constant.LimitCheckType), 35);
        knownTypes.Add(typeof(dystopia.protocol.constant.NPCType), 36);
        knownTypes.Add(typeof(dystopia.protocol.constant.PLATFORM), 37);
        knownTypes.Add(typeof(dystopia.protocol.constant.ProjectileType), 38);
        knownTypes.Add(typeof(dystopia.protocol.constant.QuestName), 39);
        knownTypes.Add(typeof(dystopia.protocol.constant.QuestStatus), 40);
        knownTypes.Add(typeof(dystopia.protocol.constant.QuestType), 41);
        knownTypes.Add(typeof(dystopia.protocol.constant.RandomBoxCategory), 42);
        knownTypes.Add(typeof(dystopia.protocol.constant.ResearchAddType), 43);
        knownTypes.Add(typeof(dystopia.protocol.constant.ResearchGroup), 44);
        knownTypes.Add(typeof(dystopia.protocol.constant.RewardTakeType), 45);
        knownTypes.Add(typeof(dystopia.protocol.constant.RewardType), 46);
        knownTypes.Add(typeof(dystopia.protocol.constant.ShopType), 47);
        knownTypes.Add(typeof(dystopia.protocol.constant.SkillCategory), 48);
        // SKillEffectType follows SkillCategory because the name order ignores case ('c' sorts
        // before 'e'). A case-sensitive ordinal order would put it first, since 'K' sorts before
        // 'k'. Numbers follow position only, so this order has no effect on how lookups behave.
        knownTypes.Add(typeof(dystopia.protocol.constant.SKillEffectType), 49);
        knownTypes.Add(typeof(dystopia.protocol.constant.StatName), 50);
        knownTypes.Add(typeof(dystopia.protocol.constant.SupportType), 51);
        knownTypes.Add(typeof(dystopia.protocol.constant.SynapseCategory), 52);
        knownTypes.Add(typeof(dystopia.protocol.constant.SynapseSlot), 53);
        knownTypes.Add(typeof(dystopia.protocol.constant.Ticket), 54);
        knownTypes.Add(typeof(dystopia.protocol.constant.TutorialCondition), 55);
        knownTypes.Add(typeof(dystopia.protocol.constant.TutorialType), 56);
        knownTypes.Add(typeof(dystopia.protocol.constant.Wallet), 57);
        knownTypes.Add(typeof(dystopia.protocol.constant.WalletType), 58);
        // The duel namespace takes 59 through 66.
        knownTypes.Add(typeof(dystopia.protocol.duel.QMatchingAiDuel), 59);
        knownTypes.Add(typeof(dystopia.protocol.duel.QPrepareDuel), 60);
        knownTypes.Add(typeof(dystopia.protocol.duel.QResultDuel), 61);
        // QResultDuel is 61, and its nested DuelPlayType and DuelResult take 62 and 63 before
        // RMatchingAiDuel at 64.
        knownTypes.Add(typeof(dystopia.protocol.duel.QResultDuel.DuelPlayType), 62);
        knownTypes.Add(typeof(dystopia.protocol.duel.QResultDuel.DuelResult), 63);
        knownTypes.Add(typeof(dystopia.protocol.duel.RMatchingAiDuel), 64);
        knownTypes.Add(typeof(dystopia.protocol.duel.RPrepareDuel), 65);
        knownTypes.Add(typeof(dystopia.protocol.duel.RResultDuel), 66);
        // The friend namespace takes 25 entries, 67 through 91.
        knownTypes.Add(typeof(dystopia.protocol.friend.Friend), 67);
        knownTypes.Add(typeof(dystopia.protocol.friend.QDetailInfo), 68);
        knownTypes.Add(typeof(dystopia.protocol.friend.QFriendAccept), 69);
        knownTypes.Add(typeof(dystopia.protocol.friend.QFriendDelete), 70);
        // QFriendlinessList (71) sorts before QFriendList (72): after the shared "QFriendli", 'n'
        // comes before 's'.
        knownTypes.Add(typeof(dystopia.protocol.friend.QFriendlinessList), 71);
        knownTypes.Add(typeof(dystopia.protocol.friend.QFriendList), 72);
        knownTypes.Add(typeof(dystopia.protocol.friend.QFriendReceiveList), 73);
        knownTypes.Add(typeof(dystopia.protocol.friend.QFriendRecommend), 74);
        knownTypes.Add(typeof(dystopia.protocol.friend.QFriendReject), 75);
        knownTypes.Add(typeof(dystopia.protocol.friend.QFriendRequest), 76);
        knownTypes.Add(typeof(dystopia.protocol.friend.QFriendRequestDelete), 77);
        knownTypes.Add(typeof(dystopia.protocol.friend.QFriendRequestList), 78);
        knownTypes.Add(typeof(dystopia.protocol.friend.QFriendSearch), 79);
        knownTypes.Add(typeof(dystopia.protocol.friend.RDetailInfo), 80);
        knownTypes.Add(typeof(dystopia.protocol.friend.RFriendAccept), 81);
        knownTypes.Add(typeof(dystopia.protocol.friend.RFriendDelete), 82);
        knownTypes.Add(typeof(dystopia.protocol.friend.RFriendlinessList), 83);
        knownTypes.Add(typeof(dystopia.protocol.friend.RFriendList), 84);
        knownTypes.Add(typeof(dystopia.protocol.friend.RFriendReceiveList), 85);
        knownTypes.Add(typeof(dystopia.protocol.friend.RFriendRecommend), 86);
        knownTypes.Add(typeof(dystopia.protocol.friend.RFriendReject), 87);
        knownTypes.Add(typeof(dystopia.protocol.friend.RFriendRequest), 88);
        knownTypes.Add(typeof(dystopia.protocol.friend.RFriendRequestDelete), 89);
        knownTypes.Add(typeof(dystopia.protocol.friend.RFriendRequestList), 90);
        knownTypes.Add(typeof(dystopia.protocol.friend.RFriendSearch), 91);
        // The gift namespace takes 92 through 98, with the nested QGiftsTake.AllTakeType at 96.
        knownTypes.Add(typeof(dystopia.protocol.gift.Gift), 92);
        knownTypes.Add(typeof(dystopia.protocol.gift.GiftInfo), 93);
        knownTypes.Add(typeof(dystopia.protocol.gift.QGiftList), 94);
        knownTypes.Add(typeof(dystopia.protocol.gift.QGiftsTake), 95);
        knownTypes.Add(typeof(dystopia.protocol.gift.QGiftsTake.AllTakeType), 96);
        knownTypes.Add(typeof(dystopia.protocol.gift.RGiftList), 97);
        knownTypes.Add(typeof(dystopia.protocol.gift.RGiftsTake), 98);
        // httperror has a single entry, 99, and inventory starts at the round number 100 only
        // because of how the counts before it add up.
        knownTypes.Add(typeof(dystopia.protocol.httperror.HTTPERROR), 99);
        // The inventory namespace takes 25 entries, 100 through 124.
        knownTypes.Add(typeof(dystopia.protocol.inventory.Inventory), 100);
        knownTypes.Add(typeof(dystopia.protocol.inventory.QChooseReevaluateItem), 101);
        knownTypes.Add(typeof(dystopia.protocol.inventory.QChooseReevaluateItem.ChooseStat), 102);
        knownTypes.Add(typeof(dystopia.protocol.inventory.QEquipItem), 103);
        knownTypes.Add(typeof(dystopia.protocol.inventory.QEvolutionItem), 104);
        knownTypes.Add(typeof(dystopia.protocol.inventory.QExtendedInventory), 105);
        knownTypes.Add(typeof(dystopia.protocol.inventory.QLockItems), 106);
        knownTypes.Add(typeof(dystopia.protocol.inventory.QReevaluateCountInit), 107);
        knownTypes.Add(typeof(dystopia.protocol.inventory.QReevaluateItem), 108);
        knownTypes.Add(typeof(dystopia.protocol.inventory.QReinforceItem), 109);
        knownTypes.Add(typeof(dystopia.protocol.inventory.QSellItems), 110);
        knownTypes.Add(typeof(dystopia.protocol.inventory.QTransferItem), 111);
        knownTypes.Add(typeof(dystopia.protocol.inventory.QUnEquipItem), 112);
        knownTypes.Add(typeof(dystopia.protocol.inventory.RChooseReevaluateItem), 113);
        // ReevaluateType (114) sits among the R-prefixed entries, between RChooseReevaluateItem
        // and REquipItem, because the comparison ignores case: "rc" < "re" < "req".
        knownTypes.Add(typeof(dystopia.protocol.inventory.ReevaluateType), 114);
        knownTypes.Add(typeof(dystopia.protocol.inventory.REquipItem), 115);
        knownTypes.Add(typeof(dystopia.protocol.inventory.REvolutionItem), 116);
        knownTypes.Add(typeof(dystopia.protocol.inventory.RExtendedInventory), 117);
        knownTypes.Add(typeof(dystopia.protocol.inventory.RLockItems), 118);
        knownTypes.Add(typeof(dystopia.protocol.inventory.RReevaluateCountInit), 119);
        knownTypes.Add(typeof(dystopia.protocol.inventory.RReevaluateItem), 120);
        knownTypes.Add(typeof(dystopia.protocol.inventory.RReinforceItem), 121);
        knownTypes.Add(typeof(dystopia.protocol.inventory.RSellItems), 122);
        knownTypes.Add(typeof(dystopia.protocol.inventory.RTransferItem), 123);
        knownTypes.Add(typeof(dystopia.protocol.inventory.RUnEquipItem), 124);
        // item has one entry, 125, and login follows it with 126 through 145.
        knownTypes.Add(typeof(dystopia.protocol.item.Item), 125);
        knownTypes.Add(typeof(dystopia.protocol.login.OtherCharacter), 126);
        knownTypes.Add(typeof(dystopia.protocol.login.QAttendance), 127);
        knownTypes.Add(typeof(dystopia.protocol.login.QGenerateAccount), 128);
        knownTypes.Add(typeof(dystopia.protocol.login.QIsPossibleLogin), 129);
        knownTypes.Add(typeof(dystopia.protocol.login.QIsRegistered), 130);
        knownTypes.Add(typeof(dystopia.protocol.login.QLinkingAccount), 131);
        knownTypes.Add(typeof(dystopia.protocol.login.QLogin), 132);
        knownTypes.Add(typeof(dystopia.protocol.login.QMyinfo), 133);
        knownTypes.Add(typeof(dystopia.protocol.login.QPing), 134);
        knownTypes.Add(typeof(dystopia.protocol.login.RAttendance), 135);
        // RegistType (136) falls between RAttendance and RGenerateAccount under the same
        // case-ignoring name order.
        knownTypes.Add(typeof(dystopia.protocol.login.RegistType), 136);
        knownTypes.Add(typeof(dystopia.protocol.login.RGenerateAccount), 137);
        knownTypes.Add(typeof(dystopia.protocol.login.RIsPossibleLogin), 138);
        knownTypes.Add(typeof(dystopia.protocol.login.RIsRegistered), 139);
        knownTypes.Add(typeof(dystopia.protocol.login.RLinkingAccount), 140);
        knownTypes.Add(typeof(dystopia.protocol.login.RLogin), 141);
        knownTypes.Add(typeof(dystopia.protocol.login.RMyinfo), 142);
        knownTypes.Add(typeof(dystopia.protocol.login.SimulationInfo), 143);
        // SimulationInfo is 143, and its nested GoldenStageInfo and NonstopStageInfo take 144 and
        // 145.
        knownTypes.Add(typeof(dystopia.protocol.login.SimulationInfo.GoldenStageInfo), 144);
        knownTypes.Add(typeof(dystopia.protocol.login.SimulationInfo.NonstopStageInfo), 145);
        // notice takes 146 through 149, and packetresult the single number 150 after it.
        knownTypes.Add(typeof(dystopia.protocol.notice.Notice), 146);
        knownTypes.Add(typeof(dystopia.protocol.notice.NoticeType), 147);
        knownTypes.Add(typeof(dystopia.protocol.notice.QNotice), 148);
        knownTypes.Add(typeof(dystopia.protocol.notice.RNotice), 149);
        knownTypes.Add(typeof(dystopia.protocol.packetresult.PACKETRESULT), 150);
        // quest takes 151 through 155, then rank 156 through 165 and record 166 through 169.
        knownTypes.Add(typeof(dystopia.protocol.quest.QQuestList), 151);
        knownTypes.Add(typeof(dystopia.protocol.quest.QQuestReward), 152);
        knownTypes.Add(typeof(dystopia.protocol.quest.Quest), 153);
        knownTypes.Add(typeof(dystopia.protocol.quest.RQuestList), 154);
        knownTypes.Add(typeof(dystopia.protocol.quest.RQuestReward), 155);
        knownTypes.Add(typeof(dystopia.protocol.rank.ChallengeRanker), 156);
        knownTypes.Add(typeof(dystopia.protocol.rank.DuelRanker), 157);
        knownTypes.Add(typeof(dystopia.protocol.rank.QChallengeNextAllRank), 158);
        knownTypes.Add(typeof(dystopia.protocol.rank.QChallengeRank), 159);
        knownTypes.Add(typeof(dystopia.protocol.rank.QDuelNextAllRank), 160);
        knownTypes.Add(typeof(dystopia.protocol.rank.QDuelRank), 161);
        knownTypes.Add(typeof(dystopia.protocol.rank.RChallengeNextAllRank), 162);
        knownTypes.Add(typeof(dystopia.protocol.rank.RChallengeRank), 163);
        knownTypes.Add(typeof(dystopia.protocol.rank.RDuelNextAllRank), 164);
        knownTypes.Add(typeof(dystopia.protocol.rank.RDuelRank), 165);
        knownTypes.Add(typeof(dystopia.protocol.record.ChallengeRecord), 166);
        knownTypes.Add(typeof(dystopia.protocol.record.DuelRecord), 167);
        knownTypes.Add(typeof(dystopia.protocol.record.GoldenStageRecord), 168);
        knownTypes.Add(typeof(dystopia.protocol.record.NonstopStageRecord), 169);
        // The research namespace takes 170 through 176.
        knownTypes.Add(typeof(dystopia.protocol.research.QApplyResearch), 170);
        knownTypes.Add(typeof(dystopia.protocol.research.QCancelResearch), 171);
        knownTypes.Add(typeof(dystopia.protocol.research.QResearch), 172);
        knownTypes.Add(typeof(dystopia.protocol.research.RApplyResearch), 173);
        knownTypes.Add(typeof(dystopia.protocol.research.RCancelResearch), 174);
        // Research (175) lies between RCancelResearch (174) and RResearch (176) under the
        // case-ignoring order.
        knownTypes.Add(typeof(dystopia.protocol.research.Research), 175);
        knownTypes.Add(typeof(dystopia.protocol.research.RResearch), 176);
        // reward takes 177 and 178, and shop follows with 179 through 189.
        knownTypes.Add(typeof(dystopia.protocol.reward.Reward), 177);
        knownTypes.Add(typeof(dystopia.protocol.reward.WalletReward), 178);
        knownTypes.Add(typeof(dystopia.protocol.shop.DeviceType), 179);
        knownTypes.Add(typeof(dystopia.protocol.shop.QBeginOrder), 180);
        knownTypes.Add(typeof(dystopia.protocol.shop.QBuyShop), 181);
        knownTypes.Add(typeof(dystopia.protocol.shop.QShopList), 182);
        knownTypes.Add(typeof(dystopia.protocol.shop.QSpecialShopList), 183);
        knownTypes.Add(typeof(dystopia.protocol.shop.RBeginOrder), 184);
        knownTypes.Add(typeof(dystopia.protocol.shop.RBuyShop), 185);
        knownTypes.Add(typeof(dystopia.protocol.shop.RShopList), 186);
        knownTypes.Add(typeof(dystopia.protocol.shop.RSpecialShopList), 187);
        knownTypes.Add(typeof(dystopia.protocol.shop.Shop), 188);
        knownTypes.Add(typeof(dystopia.protocol.shop.SupportShop), 189);
        // stage is the largest block, 58 entries numbered 190 through 247.
        knownTypes.Add(typeof(dystopia.protocol.stage.BattleInfo), 190);
        knownTypes.Add(typeof(dystopia.protocol.stage.EnemyDropGold), 191);
        knownTypes.Add(typeof(dystopia.protocol.stage.EnemyDropReward), 192);
        knownTypes.Add(typeof(dystopia.protocol.stage.QAddTicket), 193);
        knownTypes.Add(typeof(dystopia.protocol.stage.QEnterChallengeStage), 194);
        knownTypes.Add(typeof(dystopia.protocol.stage.QEnterGoldenStage), 195);
        knownTypes.Add(typeof(dystopia.protocol.stage.QEnterInfiltrateStage), 196);
        knownTypes.Add(typeof(dystopia.protocol.stage.QEnterNonstopStage), 197);
        knownTypes.Add(typeof(dystopia.protocol.stage.QEnterStage), 198);
        knownTypes.Add(typeof(dystopia.protocol.stage.QEnterTraining), 199);
        knownTypes.Add(typeof(dystopia.protocol.stage.QInstantCompleteStage), 200);
        knownTypes.Add(typeof(dystopia.protocol.stage.QPrepareInfiltrateStage), 201);
        knownTypes.Add(typeof(dystopia.protocol.stage.QResultChallengeStage), 202);
        knownTypes.Add(typeof(dystopia.protocol.stage.QResultGoldenStage), 203);
        knownTypes.Add(typeof(dystopia.protocol.stage.QResultGoldenStage.KillEnemyInfo), 204);
        // Several nested types share the simple name Result (205, 207, 209, 211). Each is a
        // different Type under a different outer type, so each keeps its own number.
        knownTypes.Add(typeof(dystopia.protocol.stage.QResultGoldenStage.Result), 205);
        knownTypes.Add(typeof(dystopia.protocol.stage.QResultInfiltrateStage), 206);
        knownTypes.Add(typeof(dystopia.protocol.stage.QResultInfiltrateStage.Result), 207);
        knownTypes.Add(typeof(dystopia.protocol.stage.QResultNonstopStage), 208);
        knownTypes.Add(typeof(dystopia.protocol.stage.QResultNonstopStage.Result), 209);
        knownTypes.Add(typeof(dystopia.protocol.stage.QResultStage), 210);
        knownTypes.Add(typeof(dystopia.protocol.stage.QResultStage.Result), 211);
        knownTypes.Add(typeof(dystopia.protocol.stage.QResultTraining), 212);
        knownTypes.Add(typeof(dystopia.protocol.stage.QRetryChallengeStage), 213);
        knownTypes.Add(typeof(dystopia.protocol.stage.QRetryClearReward), 214);
        knownTypes.Add(typeof(dystopia.protocol.stage.QRetryClearReward.RetryType), 215);
        knownTypes.Add(typeof(dystopia.protocol.stage.QRetryGoldenStage), 216);
        knownTypes.Add(typeof(dystopia.protocol.stage.QRetryInfiltrateStage), 217);
        knownTypes.Add(typeof(dystopia.protocol.stage.QRetryNonStopStage), 218);
        knownTypes.Add(typeof(dystopia.protocol.stage.QRetryStage), 219);
        knownTypes.Add(typeof(dystopia.protocol.stage.QStageList), 220);
        knownTypes.Add(typeof(dystopia.protocol.stage.QTrainingList), 221);
        knownTypes.Add(typeof(dystopia.protocol.stage.RAddTicket), 222);
        knownTypes.Add(typeof(dystopia.protocol.stage.REnterChallengeStage), 223);
        knownTypes.Add(typeof(dystopia.protocol.stage.REnterGoldenStage), 224);
        // REnterGoldenStage.DropGoldInfo (225) follows its enclosing type (224), keeping the
        // nested-after-outer placement used throughout.
        knownTypes.Add(typeof(dystopia.protocol.stage.REnterGoldenStage.DropGoldInfo), 225);
        knownTypes.Add(typeof(dystopia.protocol.stage.REnterInfiltrateStage), 226);
        knownTypes.Add(typeof(dystopia.protocol.stage.REnterNonstopStage), 227);
        knownTypes.Add(typeof(dystopia.protocol.stage.REnterStage), 228);
        knownTypes.Add(typeof(dystopia.protocol.stage.REnterTraining), 229);
        // ResultType (230) falls between REnterTraining and RInstantCompleteStage, since "renter"
        // < "result" < "rinstant" when case is ignored.
        knownTypes.Add(typeof(dystopia.protocol.stage.ResultType), 230);
        knownTypes.Add(typeof(dystopia.protocol.stage.RInstantCompleteStage), 231);
        knownTypes.Add(typeof(dystopia.protocol.stage.RPrepareInfiltrateStage), 232);
        knownTypes.Add(typeof(dystopia.protocol.stage.RResultChallengeStage), 233);
        knownTypes.Add(typeof(dystopia.protocol.stage.RResultGoldenStage), 234);
        knownTypes.Add(typeof(dystopia.protocol.stage.RResultInfiltrateStage), 235);
        knownTypes.Add(typeof(dystopia.protocol.stage.RResultNonstopStage), 236);
        knownTypes.Add(typeof(dystopia.protocol.stage.RResultStage), 237);
        knownTypes.Add(typeof(dystopia.protocol.stage.RResultTraining), 238);
        knownTypes.Add(typeof(dystopia.protocol.stage.RRetryChallengeStage), 239);
        knownTypes.Add(typeof(dystopia.protocol.stage.RRetryClearReward), 240);
        knownTypes.Add(typeof(dystopia.protocol.stage.RRetryGoldenStage), 241);
        knownTypes.Add(typeof(dystopia.protocol.stage.RRetryInfiltrateStage), 242);
        knownTypes.Add(typeof(dystopia.protocol.stage.RRetryNonStopStage), 243);
        knownTypes.Add(typeof(dystopia.protocol.stage.RRetryStage), 244);
        knownTypes.Add(typeof(dystopia.protocol.stage.RStageList), 245);
        knownTypes.Add(typeof(dystopia.protocol.stage.RTrainingList), 246);
        knownTypes.Add(typeof(dystopia.protocol.stage.Stage), 247);
        // synapse takes 248 and 249. Its BuySynapseSlot is a different type from
        // synapseinventory.QBuySynapseSlot at 250.
        knownTypes.Add(typeof(dystopia.protocol.synapse.BuySynapseSlot), 248);
        knownTypes.Add(typeof(dystopia.protocol.synapse.Synapse), 249);
        // synapseinventory takes 250 through 259, with the nested QEquipSynapse.SynapseEquipType
        // at 252.
        knownTypes.Add(typeof(dystopia.protocol.synapseinventory.QBuySynapseSlot), 250);
        knownTypes.Add(typeof(dystopia.protocol.synapseinventory.QEquipSynapse), 251);
        knownTypes.Add(typeof(dystopia.protocol.synapseinventory.QEquipSynapse.SynapseEquipType), 252);
        knownTypes.Add(typeof(dystopia.protocol.synapseinventory.QEvolutionSynapse), 253);
        knownTypes.Add(typeof(dystopia.protocol.synapseinventory.QReinforceSynapse), 254);
        knownTypes.Add(typeof(dystopia.protocol.synapseinventory.RBuySynapseSlot), 255);
        knownTypes.Add(typeof(dystopia.protocol.synapseinventory.REquipSynapse), 256);
        knownTypes.Add(typeof(dystopia.protocol.synapseinventory.REvolutionSynapse), 257);
        knownTypes.Add(typeof(dystopia.protocol.synapseinventory.RReinforceSynapse), 258);
        knownTypes.Add(typeof(dystopia.protocol.synapseinventory.SynapseInventory), 259);
        // training has the single number 260, and tutorial follows with 261 and 262.
        knownTypes.Add(typeof(dystopia.protocol.training.Training), 260);
        knownTypes.Add(typeof(dystopia.protocol.tutorial.QCompleteTutorial), 261);
        knownTypes.Add(typeof(dystopia.protocol.tutorial.RCompleteTutorial), 262);
        // UserInfo takes 263, the highest number. That makes 264 entries, matching the capacity
        // given to the constructor, and a type appended after it would take 264.
        knownTypes.Add(typeof(dystopia.protocol.user.UserInfo), 263);
    }
}
