// Stand-in for the game's server (it is not rebuilt): friends, the postbox, quests, rankings and
// research. Other players are the other accounts this server holds.

namespace GameServerStandIn
{
	using System;
	using System.Collections.Generic;
	using dystopia.protocol.constant;
	using dystopia.protocol.packetresult;
	using dystopia.protocol.friend;
	using dystopia.protocol.gift;
	using dystopia.protocol.quest;
	using dystopia.protocol.rank;
	using dystopia.protocol.research;
	using Character = dystopia.protocol.character.Character;
	using Item = dystopia.protocol.item.Item;
	using Reward = dystopia.protocol.reward.Reward;

	internal static partial class Handlers
	{
		private const int GiftLifeSeconds = 7 * 24 * 3600;
		private const int FriendMax = 50;
		private const int RecommendCount = 10;

		private static void RegisterSocial(PacketTable table)
		{
			table.Add<QFriendList>(FriendList);
			table.Add<QFriendReceiveList>(FriendReceiveList);
			table.Add<QFriendRequestList>(FriendRequestList);
			table.Add<QFriendRecommend>(FriendRecommend);
			table.Add<QFriendRequest>(FriendRequest);
			table.Add<QFriendAccept>(FriendAccept);
			table.Add<QFriendReject>(FriendReject);
			table.Add<QFriendRequestDelete>(FriendRequestDelete);
			table.Add<QFriendDelete>(FriendDelete);
			table.Add<QFriendSearch>(FriendSearch);
			table.Add<QDetailInfo>(DetailInfo);
			table.Add<QFriendlinessList>((call, q) => new RFriendlinessList());
			table.Add<QGiftList>(GiftList);
			table.Add<QGiftsTake>(GiftsTake);
			table.Add<QQuestList>(QuestList);
			table.Add<QQuestReward>(QuestReward);
			table.Add<QChallengeRank>((call, q) => ChallengeRank(call, q.all_rank_page, true));
			table.Add<QChallengeNextAllRank>((call, q) => ChallengeRank(call, q.all_rank_page, false));
			table.Add<QDuelRank>((call, q) => DuelRank(call, q.all_rank_page, true));
			table.Add<QDuelNextAllRank>((call, q) => DuelRank(call, q.all_rank_page, false));
			table.Add<QResearch>(Research);
			table.Add<QCancelResearch>(CancelResearch);
			table.Add<QApplyResearch>(ApplyResearch);
		}

		#region Friends
		/// <summary>A user as a friend list shows it: its current (else first) character.</summary>
		private static Friend MakeFriend(PacketCall call, Account account)
		{
			Friend friend = new Friend();
			friend.useruid = account.Uid;
			friend.nickname = account.Nickname;
			CharacterState shown = ShownCharacter(account);
			if (shown != null)
			{
				friend.lcharacter_id = shown.Character.character_id;
				friend.level = shown.Character.level;
			}
			friend.last_login_time = account.LastLoginTime;
			friend.now_login = call.State.IsOnline(account.Uid);
			return friend;
		}

		private static CharacterState ShownCharacter(Account account)
		{
			if (account.Current != null)
				return account.Current;
			foreach (CharacterState state in account.Characters.Values)
				return state;
			return null;
		}

		private static void AddFriends(PacketCall call, List<ulong> uids, List<Friend> into)
		{
			foreach (ulong uid in uids)
			{
				Account other = call.State.FindByUid(uid);
				if (other != null)
					into.Add(MakeFriend(call, other));
			}
		}

		private static object FriendList(PacketCall call, QFriendList q)
		{
			RFriendList r = new RFriendList();
			AddFriends(call, call.Account.Friends, r.friends);
			return r;
		}

		private static object FriendReceiveList(PacketCall call, QFriendReceiveList q)
		{
			RFriendReceiveList r = new RFriendReceiveList();
			AddFriends(call, call.Account.RequestsReceived, r.friends);
			return r;
		}

		private static object FriendRequestList(PacketCall call, QFriendRequestList q)
		{
			RFriendRequestList r = new RFriendRequestList();
			AddFriends(call, call.Account.RequestsSent, r.friends);
			return r;
		}

		/// <summary>Users this one has no tie with yet, latest logins first.</summary>
		private static object FriendRecommend(PacketCall call, QFriendRecommend q)
		{
			RFriendRecommend r = new RFriendRecommend();
			Account me = call.Account;
			List<Account> others = new List<Account>();
			foreach (Account other in call.State.Accounts)
			{
				if (other != me && other.Characters.Count > 0 && !me.Friends.Contains(other.Uid)
					&& !me.RequestsSent.Contains(other.Uid) && !me.RequestsReceived.Contains(other.Uid))
					others.Add(other);
			}
			others.Sort((a, b) => b.LastLoginTime.CompareTo(a.LastLoginTime));
			for (int i = 0; i < others.Count && i < RecommendCount; i++)
				r.friends.Add(MakeFriend(call, others[i]));
			return r;
		}

		private static object FriendRequest(PacketCall call, QFriendRequest q)
		{
			RFriendRequest r = new RFriendRequest();
			Account me = call.Account;
			Account other = call.State.FindByUid(q.recive_useruid);
			if (other == null || other == me)
				r.result = PACKETRESULT.UNKNOWN_USER;
			else if (me.Friends.Contains(other.Uid))
				r.result = PACKETRESULT.ALREADY_FRIEND;
			else if (me.RequestsSent.Contains(other.Uid))
				r.result = PACKETRESULT.ALREADY_FRIEND_REQUEST;
			else if (me.RequestsSent.Count >= FriendMax)
				r.result = PACKETRESULT.FRIEND_REQUESTLIST_MAX;
			else if (other.RequestsReceived.Count >= FriendMax)
				r.result = PACKETRESULT.RECIVE_FRIEND_RECEIVELIST_MAX;
			else
			{
				me.RequestsSent.Add(other.Uid);
				other.RequestsReceived.Add(me.Uid);
			}
			return r;
		}

		private static object FriendAccept(PacketCall call, QFriendAccept q)
		{
			RFriendAccept r = new RFriendAccept();
			Account me = call.Account;
			Account other = call.State.FindByUid(q.accept_useruid);
			if (other == null || !me.RequestsReceived.Contains(other.Uid))
				r.result = PACKETRESULT.FRIEND_NOT_HAVE_RECIVELIST;
			else if (me.Friends.Count >= FriendMax)
				r.result = PACKETRESULT.FRIEND_LIST_MAX;
			else if (other.Friends.Count >= FriendMax)
				r.result = PACKETRESULT.ACCEPT_FRIEND_FRIENDLIST_MAX;
			else
			{
				me.RequestsReceived.Remove(other.Uid);
				other.RequestsSent.Remove(me.Uid);
				me.RequestsSent.Remove(other.Uid);
				other.RequestsReceived.Remove(me.Uid);
				me.Friends.Add(other.Uid);
				other.Friends.Add(me.Uid);
			}
			return r;
		}

		/// <summary>Takes a user out of one of my lists and me out of the matching list of theirs.</summary>
		private static bool Untie(PacketCall call, List<ulong> mine, ulong uid, Func<Account, List<ulong>> theirs)
		{
			if (!mine.Remove(uid))
				return false;
			Account other = call.State.FindByUid(uid);
			if (other != null)
				theirs(other).Remove(call.Account.Uid);
			return true;
		}

		private static object FriendReject(PacketCall call, QFriendReject q)
		{
			RFriendReject r = new RFriendReject();
			if (!Untie(call, call.Account.RequestsReceived, q.reject_useruid, other => other.RequestsSent))
				r.result = PACKETRESULT.FRIEND_NOT_HAVE_RECIVELIST;
			return r;
		}

		private static object FriendRequestDelete(PacketCall call, QFriendRequestDelete q)
		{
			RFriendRequestDelete r = new RFriendRequestDelete();
			if (!Untie(call, call.Account.RequestsSent, q.delete_useruid, other => other.RequestsReceived))
				r.result = PACKETRESULT.FRIEND_NOT_HAVE_REQUSETLIST;
			return r;
		}

		private static object FriendDelete(PacketCall call, QFriendDelete q)
		{
			RFriendDelete r = new RFriendDelete();
			if (!Untie(call, call.Account.Friends, q.delete_useruid, other => other.Friends))
				r.result = PACKETRESULT.NOT_FRIENDS;
			return r;
		}

		private static object FriendSearch(PacketCall call, QFriendSearch q)
		{
			RFriendSearch r = new RFriendSearch();
			Account other = string.IsNullOrEmpty(q.nickname) ? null : call.State.FindByNickname(q.nickname);
			if (other == null || other.Characters.Count == 0)
				r.result = PACKETRESULT.UNKNOWN_USER;
			else
				r.friend = MakeFriend(call, other);
			return r;
		}

		/// <summary>Every character of the user asked about.</summary>
		private static object DetailInfo(PacketCall call, QDetailInfo q)
		{
			RDetailInfo r = new RDetailInfo();
			Account other = call.State.FindByUid(q.useruid);
			if (other == null)
			{
				r.result = PACKETRESULT.UNKNOWN_USER;
				return r;
			}
			foreach (CharacterState state in other.Characters.Values)
				r.character.Add(state.Character);
			return r;
		}
		#endregion

		#region Postbox
		/// <summary>A copy of a gift template in the account's postbox, with its own uid and time limit.</summary>
		public static Gift SendGift(PacketCall call, Account account, Gift template)
		{
			Gift gift = new Gift();
			gift.giftboxuid = call.State.NewGiftUid();
			gift.wuseruid = template.wuseruid;
			gift.wnickname = template.wnickname;
			gift.wcharacter_id = template.wcharacter_id;
			gift.msg = template.msg;
			gift.category = template.category;
			gift.gift_info = template.gift_info;
			gift.ltime = template.ltime != 0 ? template.ltime : (uint)(call.Now + GiftLifeSeconds);
			account.Gifts.Add(gift);
			return gift;
		}

		/// <summary>A gift template that gives a reward.</summary>
		public static Gift RewardGift(ServerCatalog catalog, Reward reward)
		{
			Gift gift = new Gift();
			gift.gift_info = new GiftInfo();
			gift.gift_info.reward_type = reward.rewardType;
			if (reward.walletReward != null)
			{
				gift.gift_info.wtype = reward.walletReward.wtype;
				gift.gift_info.count = reward.walletReward.amount;
			}
			if (reward.item.Count > 0)
			{
				gift.gift_info.item_key = catalog.ItemKey(reward.item[0].item_id);
				gift.gift_info.count = Math.Max(1, reward.item[0].item_count);
			}
			if (reward.synapse != null)
			{
				gift.gift_info.synapse_id = reward.synapse.synapse_id;
				gift.gift_info.count = Math.Max(1, reward.synapse.synapse_count);
			}
			return gift;
		}

		/// <summary>What a gift gives, read from its GiftInfo.</summary>
		private static Reward GiftReward(ServerCatalog catalog, GiftInfo info)
		{
			return Economy.MakeReward(catalog, info.reward_type, info.item_key, info.synapse_id, info.wtype, info.count, info.reinforce, info.evolution);
		}

		private static object GiftList(PacketCall call, QGiftList q)
		{
			RGiftList r = new RGiftList();
			call.Account.Gifts.RemoveAll(gift => gift.ltime != 0 && gift.ltime < call.Now);
			r.gifts.AddRange(call.Account.Gifts);
			return r;
		}

		/// <summary>
		/// Takes the gifts the request names (a receive-all names the open tab's gifts that fit the
		/// client's caps, in batches); each gives its reward to the current character.
		/// </summary>
		private static object GiftsTake(PacketCall call, QGiftsTake q)
		{
			RGiftsTake r = new RGiftsTake();
			Account account = call.Account;
			if (account.Current == null)
			{
				r.result = PACKETRESULT.CHARACTER_NOT_MATCHED;
				return r;
			}
			List<Gift> taking = new List<Gift>();
			foreach (ulong uid in q.giftboxuids)
			{
				Gift gift = account.Gifts.Find(g => g.giftboxuid == uid);
				if (gift == null)
				{
					r.result = PACKETRESULT.DATA_SELECTION_FAILED;
					return r;
				}
				if (!taking.Contains(gift))
					taking.Add(gift);
			}
			foreach (Gift gift in taking)
			{
				account.Gifts.Remove(gift);
				if (gift.gift_info != null)
					r.gift_rewards.Add(Economy.Give(call, account.Current, GiftReward(call.Catalog, gift.gift_info)));
			}
			return r;
		}
		#endregion

		#region Quests
		private static object QuestList(PacketCall call, QQuestList q)
		{
			RQuestList r = new RQuestList();
			r.quests.AddRange(call.Account.Quests);
			return r;
		}

		/// <summary>A quest waiting for its reward (QuestStanby) gives it and is completed.</summary>
		private static object QuestReward(PacketCall call, QQuestReward q)
		{
			RQuestReward r = new RQuestReward();
			Account account = call.Account;
			Quest quest = account.Quests.Find(x => x.quest_id == q.quest_id);
			if (quest == null)
				r.result = PACKETRESULT.DATA_SELECTION_FAILED;
			else if (quest.status != QuestStatus.QuestStanby)
				r.result = PACKETRESULT.QUEST_STATUS_IS_NOT_STANBY;
			else if (account.Current == null)
				r.result = PACKETRESULT.CHARACTER_NOT_MATCHED;
			else
			{
				quest.status = QuestStatus.QuestCompleted;
				Reward reward;
				if (call.Catalog.QuestRewards.TryGetValue(quest.quest_id, out reward))
					r.quest_reward = Economy.Give(call, account.Current, reward);
				Quest next;
				if (call.Catalog.NextQuests.TryGetValue(quest.quest_id, out next) && account.Quests.Find(x => x.quest_id == next.quest_id) == null)
				{
					r.next_quest = CopyQuest(next);
					account.Quests.Add(r.next_quest);
					ProgressQuest(call, account.Current, r.next_quest);
				}
			}
			r.wallet = account.Wallet;
			return r;
		}

		/// <summary>A quest in progress whose stage (QuestStages) the character has cleared waits for its reward.</summary>
		private static void ProgressQuest(PacketCall call, CharacterState current, Quest quest)
		{
			string stage;
			if (quest.status == QuestStatus.QuestProgress && call.Catalog.QuestStages.TryGetValue(quest.quest_id, out stage)
				&& current.Stages.Exists(s => s.world_id + "-" + s.area_id + "-" + s.stage_id == stage))
				quest.status = QuestStatus.QuestStanby;
		}
		#endregion

		#region Rankings
		private static int HeadItem(Character character, ItemType type)
		{
			foreach (Item item in character.items)
			{
				if (item.item_type == type)
					return item.item_id;
			}
			return 0;
		}

		private static int LastPage(int count, int pageSize)
		{
			return Math.Max(1, (count + pageSize - 1) / pageSize);
		}

		/// <summary>The next hour: when the lists are said to be renewed (they are live here).</summary>
		private static int RenewalTime(int now)
		{
			return now - now % 3600 + 3600;
		}

		/// <summary>Every character of every account that passes a test, with its account.</summary>
		private static List<KeyValuePair<Account, CharacterState>> Characters(PacketCall call, Predicate<CharacterState> test)
		{
			List<KeyValuePair<Account, CharacterState>> entries = new List<KeyValuePair<Account, CharacterState>>();
			foreach (Account account in call.State.Accounts)
			{
				foreach (CharacterState state in account.Characters.Values)
				{
					if (test(state))
						entries.Add(new KeyValuePair<Account, CharacterState>(account, state));
				}
			}
			return entries;
		}

		/// <summary>Characters with a challenge record, most rounds first, then the shortest time.</summary>
		private static List<ChallengeRanker> ChallengeRankers(PacketCall call)
		{
			List<KeyValuePair<Account, CharacterState>> entries = Characters(call, state => state.ChallengePlayed);
			entries.Sort((a, b) => a.Value.ChallengeBestRound != b.Value.ChallengeBestRound
				? b.Value.ChallengeBestRound.CompareTo(a.Value.ChallengeBestRound)
				: a.Value.ChallengeBestTime.CompareTo(b.Value.ChallengeBestTime));
			List<ChallengeRanker> rankers = new List<ChallengeRanker>();
			foreach (KeyValuePair<Account, CharacterState> entry in entries)
			{
				Character character = entry.Value.Character;
				ChallengeRanker ranker = new ChallengeRanker();
				ranker.rank = rankers.Count + 1;
				ranker.nickname = entry.Key.Nickname;
				ranker.clear_round = entry.Value.ChallengeBestRound;
				ranker.clear_time = entry.Value.ChallengeBestTime;
				ranker.character_id = character.character_id;
				ranker.useruid = entry.Key.Uid;
				ranker.character_slot = character.character_slot;
				ranker.level = character.level;
				ranker.head_id = HeadItem(character, ItemType.Head);
				ranker.head_costuem_id = HeadItem(character, ItemType.HeadCostume);
				rankers.Add(ranker);
			}
			return rankers;
		}

		/// <summary>One page (from 1) of a rank list.</summary>
		private static List<T> Page<T>(List<T> rankers, int page, int size)
		{
			int start = Math.Min((Math.Max(1, page) - 1) * size, rankers.Count);
			return rankers.GetRange(start, Math.Min(size, rankers.Count - start));
		}

		/// <summary>The first request gives a page, the friends' and my own rank; a next page only the page.</summary>
		private static object ChallengeRank(PacketCall call, int page, bool first)
		{
			List<ChallengeRanker> rankers = ChallengeRankers(call);
			int size = Math.Max(1, call.Catalog.RankPageSize);
			if (!first)
			{
				RChallengeNextAllRank next = new RChallengeNextAllRank();
				next.all_rank.AddRange(Page(rankers, page, size));
				next.last_page = LastPage(rankers.Count, size);
				next.renewal_time = RenewalTime(call.Now);
				return next;
			}
			RChallengeRank r = new RChallengeRank();
			r.all_rank.AddRange(Page(rankers, page, size));
			r.my_rank = rankers.Find(x => IsMine(call, x.useruid, x.character_slot));
			r.friend_rank.AddRange(rankers.FindAll(x => IsFriendOrMe(call, x.useruid)));
			r.last_page = LastPage(rankers.Count, size);
			r.renewal_time = RenewalTime(call.Now);
			return r;
		}

		private static bool IsMine(PacketCall call, ulong uid, int slot)
		{
			return uid == call.Account.Uid && slot == call.Account.CurrentSlot;
		}

		private static bool IsFriendOrMe(PacketCall call, ulong uid)
		{
			return uid == call.Account.Uid || call.Account.Friends.Contains(uid);
		}

		/// <summary>Characters that have duelled, highest score first.</summary>
		private static List<DuelRanker> DuelRankers(PacketCall call)
		{
			List<KeyValuePair<Account, CharacterState>> entries = Characters(call, state => state.DuelWin + state.DuelDraw + state.DuelLose > 0);
			entries.Sort((a, b) => b.Value.DuelScore.CompareTo(a.Value.DuelScore));
			List<DuelRanker> rankers = new List<DuelRanker>();
			foreach (KeyValuePair<Account, CharacterState> entry in entries)
			{
				Character character = entry.Value.Character;
				DuelRanker ranker = new DuelRanker();
				ranker.rank = rankers.Count + 1;
				ranker.nickname = entry.Key.Nickname;
				ranker.level = character.level;
				ranker.character_id = character.character_id;
				ranker.score = entry.Value.DuelScore;
				ranker.useruid = entry.Key.Uid;
				ranker.character_slot = character.character_slot;
				ranker.head_id = HeadItem(character, ItemType.Head);
				ranker.head_costuem_id = HeadItem(character, ItemType.HeadCostume);
				rankers.Add(ranker);
			}
			return rankers;
		}

		private static object DuelRank(PacketCall call, int page, bool first)
		{
			List<DuelRanker> rankers = DuelRankers(call);
			int size = Math.Max(1, call.Catalog.RankPageSize);
			if (!first)
			{
				RDuelNextAllRank next = new RDuelNextAllRank();
				next.all_rank.AddRange(Page(rankers, page, size));
				next.last_page = LastPage(rankers.Count, size);
				next.renewal_time = RenewalTime(call.Now);
				return next;
			}
			RDuelRank r = new RDuelRank();
			r.all_rank.AddRange(Page(rankers, page, size));
			r.my_rank = rankers.Find(x => IsMine(call, x.useruid, x.character_slot));
			r.friend_rank.AddRange(rankers.FindAll(x => IsFriendOrMe(call, x.useruid)));
			r.last_page = LastPage(rankers.Count, size);
			r.renewal_time = RenewalTime(call.Now);
			return r;
		}
		#endregion

		#region Research
		/// <summary>
		/// A research queues behind the character's others (the client keeps them as a queue): it
		/// starts when the last of them ends, or now.
		/// </summary>
		private static object Research(PacketCall call, QResearch q)
		{
			RResearch r = new RResearch();
			CharacterState current = call.Account.Current;
			if (current == null)
				r.result = PACKETRESULT.CHARACTER_NOT_MATCHED;
			else if (current.Character.research_ids.Contains(q.research_id))
				r.result = PACKETRESULT.ALREADY_APPLIED_RESEARCH;
			else if (current.Researchs.Exists(x => x.research_id == q.research_id))
				r.result = PACKETRESULT.ALREADY_REGISTERED_RESEARCH;
			else
				r.result = Economy.Pay(call, q.cost);
			if (r.result == PACKETRESULT.RESULT_OK)
			{
				int seconds;
				call.Catalog.ResearchSeconds.TryGetValue(q.research_id, out seconds);
				Research research = new Research();
				research.research_id = q.research_id;
				research.start_time = call.Now;
				foreach (Research queued in current.Researchs)
					research.start_time = Math.Max(research.start_time, queued.end_time);
				research.end_time = research.start_time + seconds;
				current.Researchs.Add(research);
				r.research = research;
			}
			r.wallet = call.Account.Wallet;
			return r;
		}

		private static object CancelResearch(PacketCall call, QCancelResearch q)
		{
			RCancelResearch r = new RCancelResearch();
			CharacterState current = call.Account.Current;
			if (current == null || current.Researchs.RemoveAll(x => x.research_id == q.research_id) == 0)
				r.result = PACKETRESULT.NOT_REGISTERED_RESEARCH;
			r.wallet = call.Account.Wallet;
			return r;
		}

		/// <summary>Finished researches join the character's applied ones.</summary>
		private static object ApplyResearch(PacketCall call, QApplyResearch q)
		{
			RApplyResearch r = new RApplyResearch();
			CharacterState current = call.Account.Current;
			if (current == null)
			{
				r.result = PACKETRESULT.CHARACTER_NOT_MATCHED;
				return r;
			}
			foreach (int id in q.research_ids)
			{
				Research research = current.Researchs.Find(x => x.research_id == id);
				if (current.Character.research_ids.Contains(id))
					r.result = PACKETRESULT.ALREADY_APPLIED_RESEARCH;
				else if (research == null)
					r.result = PACKETRESULT.NOT_REGISTERED_RESEARCH;
				else if (research.end_time > call.Now)
					r.result = PACKETRESULT.NOT_ENOUGH_RESEARCH_TIME;
				if (r.result != PACKETRESULT.RESULT_OK)
					return r;
			}
			foreach (int id in q.research_ids)
			{
				current.Researchs.RemoveAll(x => x.research_id == id);
				current.Character.research_ids.Add(id);
			}
			r.character = current.Character;
			return r;
		}
		#endregion
	}
}
