// Stand-in for the game's server (it is not rebuilt): paying costs and giving rewards. A cost is
// what the request says it is (its Cost fields); the server checks the account can pay it and
// takes it. Tickets refill as the client reckons them (UserTicket): last_value grows by
// replenish_amount every secs_per_tick seconds after last_update, up to ticket_max.

namespace GameServerStandIn
{
	using System;
	using System.Collections.Generic;
	using dystopia.protocol.constant;
	using dystopia.protocol.packetresult;
	using Item = dystopia.protocol.item.Item;
	using Reward = dystopia.protocol.reward.Reward;
	using WalletReward = dystopia.protocol.reward.WalletReward;
	using Synapse = dystopia.protocol.synapse.Synapse;

	internal static class Economy
	{
		public static Wallet NewWallet(ServerCatalog catalog, int now)
		{
			Wallet wallet = new Wallet();
			wallet.RecaptureTicket = NewTicket(catalog, now);
			wallet.InfiltrateTicket = NewTicket(catalog, now);
			wallet.GoldenTicket = NewTicket(catalog, now);
			wallet.ChallengeTicket = NewTicket(catalog, now);
			wallet.NonStopTicket = NewTicket(catalog, now);
			wallet.DuelTicket = NewTicket(catalog, now);
			foreach (KeyValuePair<WalletType, int> start in catalog.StartWallet)
			{
				Ticket ticket = FindTicket(wallet, start.Key);
				if (ticket != null)
					ticket.last_value = start.Value;
				else
					Add(catalog, wallet, start.Key, start.Value, now);
			}
			return wallet;
		}

		private static Ticket NewTicket(ServerCatalog catalog, int now)
		{
			Ticket ticket = new Ticket();
			ticket.ticket_max = catalog.TicketMax;
			ticket.secs_per_tick = Math.Max(1, catalog.TicketSecondsPerTick);
			ticket.replenish_amount = catalog.TicketReplenish;
			ticket.last_update = now;
			return ticket;
		}

		public static Ticket FindTicket(Wallet wallet, WalletType type)
		{
			switch (type)
			{
				case WalletType.RecaptureTicket: return wallet.RecaptureTicket;
				case WalletType.InfiltrateTicket: return wallet.InfiltrateTicket;
				case WalletType.GoldenTicket: return wallet.GoldenTicket;
				case WalletType.ChallengeTicket: return wallet.ChallengeTicket;
				case WalletType.NonStopTicket: return wallet.NonStopTicket;
				case WalletType.DuelTicket: return wallet.DuelTicket;
				default: return null;
			}
		}

		private static bool IsCoupon(WalletType type)
		{
			return (int)type >= (int)WalletType.SubChangeInitCoupon;
		}

		private static Coupon FindCoupon(Wallet wallet, WalletType type, bool make, int max)
		{
			foreach (Coupon coupon in wallet.Coupons)
			{
				if (coupon.wtype == type)
					return coupon;
			}
			if (!make)
				return null;
			Coupon added = new Coupon();
			added.wtype = type;
			added.max = max;
			wallet.Coupons.Add(added);
			return added;
		}

		/// <summary>Brings a ticket's value up to now (as UserTicket.Replenish does).</summary>
		private static void Replenish(Ticket ticket, int now)
		{
			if (ticket.last_value >= ticket.ticket_max)
			{
				ticket.last_update = now;
				return;
			}
			int step = Math.Max(1, ticket.secs_per_tick);
			if (ticket.last_update + step <= now)
			{
				int gap = (now - ticket.last_update) / step;
				ticket.last_value = Math.Min(ticket.ticket_max, ticket.last_value + gap * ticket.replenish_amount);
				ticket.last_update += step * gap;
			}
		}

		/// <summary>What the wallet holds of one kind; -1 for a kind a wallet doesn't hold.</summary>
		public static int Balance(Wallet wallet, WalletType type, int now)
		{
			switch (type)
			{
				case WalletType.Cash:
				case WalletType.ChargeCash:
					return wallet.Cash;
				case WalletType.Gold: return wallet.Gold;
				case WalletType.SocialPoint: return wallet.SocialPoint;
				case WalletType.NonstopMedal: return wallet.NonstopMedal;
				case WalletType.DuelMedal: return wallet.DuelMedal;
			}
			Ticket ticket = FindTicket(wallet, type);
			if (ticket != null)
			{
				Replenish(ticket, now);
				return ticket.last_value;
			}
			if (IsCoupon(type))
			{
				Coupon coupon = FindCoupon(wallet, type, false, 0);
				return coupon == null ? 0 : coupon.value;
			}
			return -1;
		}

		/// <summary>Adds (or with a negative amount takes) an amount of one kind.</summary>
		public static void Add(ServerCatalog catalog, Wallet wallet, WalletType type, int amount, int now)
		{
			switch (type)
			{
				case WalletType.Cash:
				case WalletType.ChargeCash:
					wallet.Cash += amount;
					return;
				case WalletType.Gold:
					wallet.Gold += amount;
					return;
				case WalletType.SocialPoint:
					wallet.SocialPoint += amount;
					return;
				case WalletType.NonstopMedal:
					wallet.NonstopMedal += amount;
					return;
				case WalletType.DuelMedal:
					wallet.DuelMedal += amount;
					return;
			}
			Ticket ticket = FindTicket(wallet, type);
			if (ticket != null)
			{
				Replenish(ticket, now);
				ticket.last_value += amount;
				return;
			}
			if (IsCoupon(type))
				FindCoupon(wallet, type, true, catalog.CouponMax).value += amount;
		}

		/// <summary>
		/// Takes every cost from the account's wallet, or nothing when one can't be paid:
		/// COST_NOT_ENOUGH, ABNORMAL_VALUES for a negative cost, COST_TYPE_NOT_MATCHED for a kind a
		/// wallet doesn't hold.
		/// </summary>
		public static PACKETRESULT Pay(PacketCall call, IEnumerable<Cost> costs)
		{
			Wallet wallet = call.Account.Wallet;
			Dictionary<WalletType, int> total = new Dictionary<WalletType, int>();
			foreach (Cost cost in costs)
			{
				if (cost == null || cost.value == 0)
					continue;
				if (cost.value < 0)
					return PACKETRESULT.ABNORMAL_VALUES;
				int sum;
				total.TryGetValue(cost.wtype, out sum);
				total[cost.wtype] = sum + cost.value;
			}
			foreach (KeyValuePair<WalletType, int> cost in total)
			{
				int balance = Balance(wallet, cost.Key, call.Now);
				if (balance < 0)
					return PACKETRESULT.COST_TYPE_NOT_MATCHED;
				if (balance < cost.Value)
					return PACKETRESULT.COST_NOT_ENOUGH;
			}
			foreach (KeyValuePair<WalletType, int> cost in total)
				Add(call.Catalog, wallet, cost.Key, -cost.Value, call.Now);
			return PACKETRESULT.RESULT_OK;
		}

		public static PACKETRESULT Pay(PacketCall call, Cost cost)
		{
			return Pay(call, new[] { cost });
		}

		public static Cost MakeCost(WalletType type, int value)
		{
			Cost cost = new Cost();
			cost.wtype = type;
			cost.value = value;
			return cost;
		}

		public static Reward WalletReward(WalletType type, int amount)
		{
			Reward reward = new Reward();
			reward.rewardType = RewardType.RewardWallet;
			reward.walletReward = new WalletReward();
			reward.walletReward.wtype = type;
			reward.walletReward.amount = amount;
			return reward;
		}

		/// <summary>
		/// A reward as a drop or a gift describes it: an item (by its key name in the catalog's
		/// ItemKeys), a synapse, or an amount of a wallet kind.
		/// </summary>
		public static Reward MakeReward(ServerCatalog catalog, RewardType type, string itemKey, int synapseId, WalletType wtype, int amount, int reinforce, int evolution)
		{
			Reward reward = new Reward();
			reward.rewardType = type;
			switch (type)
			{
				case RewardType.RewardItem:
					Item item = new Item();
					item.item_id = catalog.ItemId(itemKey);
					item.item_count = Math.Max(1, amount);
					item.reinforce_num = reinforce;
					reward.item.Add(item);
					break;
				case RewardType.RewardSynapse:
					reward.synapse = new Synapse();
					reward.synapse.synapse_id = synapseId;
					reward.synapse.synapse_count = Math.Max(1, amount);
					reward.synapse.reinforce_num = reinforce;
					reward.synapse.evolution_num = evolution;
					break;
				default:
					reward.walletReward = new WalletReward();
					reward.walletReward.wtype = wtype;
					reward.walletReward.amount = amount;
					break;
			}
			return reward;
		}

		/// <summary>
		/// Gives a reward (a copy of it) to a character's account and returns what the client is
		/// told: items carry the uid they got (a material joins its stack, and the reward then
		/// carries the stack's uid and new count, as the client's inventory expects).
		/// </summary>
		public static Reward Give(PacketCall call, CharacterState character, Reward reward)
		{
			if (reward == null)
				return null;
			Reward given = new Reward();
			given.rewardType = reward.rewardType;
			if (reward.walletReward != null)
			{
				given.walletReward = new WalletReward();
				given.walletReward.wtype = reward.walletReward.wtype;
				given.walletReward.amount = reward.walletReward.amount;
			}
			switch (reward.rewardType)
			{
				case RewardType.RewardItem:
					foreach (Item item in reward.item)
						given.item.Add(GiveItem(call, character, item.item_id, Math.Max(1, item.item_count), item.item_type));
					break;
				case RewardType.RewardSynapse:
					if (reward.synapse != null)
						given.synapse = GiveSynapse(character, reward.synapse.synapse_id, Math.Max(1, reward.synapse.synapse_count));
					break;
				default:
					if (given.walletReward != null)
						Add(call.Catalog, call.Account.Wallet, given.walletReward.wtype, given.walletReward.amount, call.Now);
					break;
			}
			return given;
		}

		/// <summary>Puts an item in the character's inventory; materials stack by item id.</summary>
		public static Item GiveItem(PacketCall call, CharacterState character, int itemId, int count, ItemType type)
		{
			ItemType known;
			if (call.Catalog.ItemTypes.TryGetValue(itemId, out known))
				type = known;
			if (type == ItemType.Material)
			{
				foreach (Item held in character.Inventory)
				{
					if (held.item_id == itemId)
					{
						held.item_count += count;
						return Copy(held);
					}
				}
			}
			Item item = new Item();
			item.itemuid = call.State.NewItemUid();
			item.item_id = itemId;
			item.item_type = type;
			item.item_count = type == ItemType.Material ? count : 1;
			item.status = ItemType.NotEquipped;
			character.Inventory.Add(item);
			return Copy(item);
		}

		public static Synapse GiveSynapse(CharacterState character, int synapseId, int count)
		{
			foreach (Synapse held in character.Synapses.synapses)
			{
				if (held.synapse_id == synapseId)
				{
					held.synapse_count += count;
					return Given(held, count);
				}
			}
			Synapse synapse = new Synapse();
			synapse.synapse_id = synapseId;
			synapse.synapse_count = count;
			synapse.slot = SynapseSlot.DisableSynapse;
			character.Synapses.synapses.Add(synapse);
			return Given(synapse, count);
		}

		/// <summary>A reward's synapse carries the count given, as the client adds it to what it holds.</summary>
		static Synapse Given(Synapse held, int count)
		{
			Synapse given = new Synapse();
			given.synapse_id = held.synapse_id;
			given.reinforce_num = held.reinforce_num;
			given.evolution_num = held.evolution_num;
			given.slot = held.slot;
			given.synapse_count = count;
			return given;
		}

		public static Item Copy(Item item)
		{
			Item copy = new Item();
			copy.itemuid = item.itemuid;
			copy.item_id = item.item_id;
			copy.item_type = item.item_type;
			copy.item_stat = item.item_stat;
			copy.item_count = item.item_count;
			copy.reinforce_num = item.reinforce_num;
			copy.reinforce_exp = item.reinforce_exp;
			copy.islock = item.islock;
			copy.substat_id1 = item.substat_id1;
			copy.substat_stat1 = item.substat_stat1;
			copy.substat_id2 = item.substat_id2;
			copy.substat_stat2 = item.substat_stat2;
			copy.substat_id3 = item.substat_id3;
			copy.substat_stat3 = item.substat_stat3;
			copy.substat_id4 = item.substat_id4;
			copy.substat_stat4 = item.substat_stat4;
			copy.status = item.status;
			copy.reinforce_critical = item.reinforce_critical;
			copy.reevaluate_change_count = item.reevaluate_change_count;
			copy.reevaluate_reinforce_count = item.reevaluate_reinforce_count;
			return copy;
		}
	}
}
