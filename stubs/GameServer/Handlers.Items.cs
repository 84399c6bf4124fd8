// Stand-in for the game's server (it is not rebuilt): the inventory (equip, lock, sell, extend),
// item enchanting (reinforce, evolve, transfer, reevaluate) and synapses. Items are the current
// character's. An item's growth is plain here: a reinforce raises reinforce_num by one, an
// evolution changes the item id as the catalog says, a transfer hands the material item's sub
// stats over, a reevaluation keeps the stat and counts the try.

namespace GameServerStandIn
{
	using System;
	using System.Collections.Generic;
	using dystopia.protocol.constant;
	using dystopia.protocol.packetresult;
	using dystopia.protocol.inventory;
	using dystopia.protocol.synapseinventory;
	using Character = dystopia.protocol.character.Character;
	using Item = dystopia.protocol.item.Item;
	using Synapse = dystopia.protocol.synapse.Synapse;
	using BuySynapseSlot = dystopia.protocol.synapse.BuySynapseSlot;

	internal static partial class Handlers
	{
		private static void RegisterItems(PacketTable table)
		{
			table.Add<QLockItems>(LockItems);
			table.Add<QSellItems>(SellItems);
			table.Add<QEquipItem>(EquipItem);
			table.Add<QUnEquipItem>(UnEquipItem);
			table.Add<QExtendedInventory>(ExtendedInventory);
			table.Add<QReinforceItem>(ReinforceItem);
			table.Add<QEvolutionItem>(EvolutionItem);
			table.Add<QTransferItem>(TransferItem);
			table.Add<QReevaluateItem>(ReevaluateItem);
			table.Add<QChooseReevaluateItem>(ChooseReevaluateItem);
			table.Add<QReevaluateCountInit>(ReevaluateCountInit);
			table.Add<QEquipSynapse>(EquipSynapse);
			table.Add<QReinforceSynapse>(ReinforceSynapse);
			table.Add<QEvolutionSynapse>(EvolutionSynapse);
			table.Add<QBuySynapseSlot>(BuySynapseSlotRequest);
		}

		#region Inventory
		private static bool IsEquipped(Item item)
		{
			return item.status != ItemType.NotEquipped;
		}

		/// <summary>The character's equipped items are those of its inventory that are marked equipped.</summary>
		private static void SyncEquipped(CharacterState state)
		{
			state.Character.items.Clear();
			foreach (Item item in state.Inventory)
			{
				if (IsEquipped(item))
					state.Character.items.Add(item);
			}
		}

		/// <summary>Finds the item a request names, or says why it can't be used up.</summary>
		private static PACKETRESULT FindMaterial(CharacterState state, ulong uid, ulong target, out Item item)
		{
			item = state.FindItem(uid);
			if (item == null || uid == target)
				return PACKETRESULT.ITEM_DOES_NOT_EXIST;
			if (item.islock != 0)
				return PACKETRESULT.ITEM_IS_LOCKED;
			if (IsEquipped(item))
				return PACKETRESULT.ITEM_STATUS_IS_EQUIP;
			return PACKETRESULT.RESULT_OK;
		}

		/// <summary>Takes count of an item (a stack loses count, anything else goes).</summary>
		private static void UseUp(CharacterState state, Item item, int count)
		{
			if (item.item_count > count)
				item.item_count -= count;
			else
				state.Inventory.Remove(item);
		}

		/// <summary>The unequipped items of an item id, counted (stacks count their size).</summary>
		private static int CountHeld(CharacterState state, int itemId, ulong except)
		{
			int count = 0;
			foreach (Item item in state.Inventory)
			{
				if (item.item_id == itemId && item.itemuid != except && !IsEquipped(item) && item.islock == 0)
					count += Math.Max(1, item.item_count);
			}
			return count;
		}

		/// <summary>Takes count items of an item id; the items touched are added to touched.</summary>
		private static void UseUpById(CharacterState state, int itemId, int count, ulong except, List<Item> touched)
		{
			foreach (Item item in state.Inventory.ToArray())
			{
				if (count <= 0)
					return;
				if (item.item_id != itemId || item.itemuid == except || IsEquipped(item) || item.islock != 0)
					continue;
				int taking = Math.Min(count, Math.Max(1, item.item_count));
				UseUp(state, item, taking);
				count -= taking;
				if (touched != null)
					touched.Add(Economy.Copy(item));
			}
		}

		/// <summary>Sets each item's lock to the value the request carries.</summary>
		private static object LockItems(PacketCall call, QLockItems q)
		{
			RLockItems r = new RLockItems();
			CharacterState current = call.Account.Current;
			if (current == null)
			{
				r.result = PACKETRESULT.CHARACTER_NOT_MATCHED;
				return r;
			}
			foreach (Item asked in q.items)
			{
				if (current.FindItem(asked.itemuid) == null)
				{
					r.result = PACKETRESULT.ITEM_DOES_NOT_EXIST;
					return r;
				}
			}
			foreach (Item asked in q.items)
			{
				Item item = current.FindItem(asked.itemuid);
				item.islock = asked.islock;
				r.items.Add(item);
			}
			return r;
		}

		/// <summary>Sells the items (a stack as many as the request's count) for the catalog's prices.</summary>
		private static object SellItems(PacketCall call, QSellItems q)
		{
			RSellItems r = new RSellItems();
			CharacterState current = call.Account.Current;
			if (current == null)
			{
				r.result = PACKETRESULT.CHARACTER_NOT_MATCHED;
				return r;
			}
			foreach (Item asked in q.items)
			{
				Item item;
				r.result = FindMaterial(current, asked.itemuid, 0, out item);
				if (r.result == PACKETRESULT.RESULT_OK && asked.item_count > Math.Max(1, item.item_count))
					r.result = PACKETRESULT.ITEM_SELL_COUNT_NOT_ENOUGH;
				if (r.result != PACKETRESULT.RESULT_OK)
					return r;
			}
			int gold = 0;
			foreach (Item asked in q.items)
			{
				Item item = current.FindItem(asked.itemuid);
				int count = Math.Max(1, asked.item_count);
				int price;
				call.Catalog.SellPrices.TryGetValue(item.item_id, out price);
				gold += price * count;
				UseUp(current, item, count);
			}
			Economy.Add(call.Catalog, call.Account.Wallet, WalletType.Gold, gold, call.Now);
			r.wallet = call.Account.Wallet;
			return r;
		}

		/// <summary>Equips an item in the place of its type (the request's item_type), taking off what was there.</summary>
		private static object EquipItem(PacketCall call, QEquipItem q)
		{
			REquipItem r = new REquipItem();
			CharacterState current = call.Account.Current;
			Item item = current == null || q.item == null ? null : current.FindItem(q.item.itemuid);
			ItemType type = item == null ? ItemType.NotEquipped : (q.item.item_type != ItemType.NotEquipped ? q.item.item_type : item.item_type);
			if (current == null)
				r.result = PACKETRESULT.CHARACTER_NOT_MATCHED;
			else if (item == null)
				r.result = PACKETRESULT.ITEM_DOES_NOT_EXIST;
			else if (type == ItemType.NotEquipped || type == ItemType.Material || type == ItemType.Chip)
				r.result = PACKETRESULT.NOT_EQUIP_ITEM;
			if (r.result != PACKETRESULT.RESULT_OK)
				return r;
			foreach (Item other in current.Inventory)
			{
				if (other != item && other.status == type)
					other.status = ItemType.NotEquipped;
			}
			item.item_type = type;
			item.status = type;
			SyncEquipped(current);
			r.character = current.Character;
			r.inventory = MakeInventory(current);
			r.quests.AddRange(call.Account.Quests);
			return r;
		}

		private static object UnEquipItem(PacketCall call, QUnEquipItem q)
		{
			RUnEquipItem r = new RUnEquipItem();
			CharacterState current = call.Account.Current;
			Item item = current == null || q.item == null ? null : current.FindItem(q.item.itemuid);
			if (current == null)
				r.result = PACKETRESULT.CHARACTER_NOT_MATCHED;
			else if (item == null)
				r.result = PACKETRESULT.ITEM_DOES_NOT_EXIST;
			else if (!IsEquipped(item))
				r.result = PACKETRESULT.NOT_EQUIP_ITEM;
			if (r.result != PACKETRESULT.RESULT_OK)
				return r;
			item.status = ItemType.NotEquipped;
			SyncEquipped(current);
			r.character = current.Character;
			r.inventory = MakeInventory(current);
			return r;
		}

		/// <summary>The next extension step, for the request's cost.</summary>
		private static object ExtendedInventory(PacketCall call, QExtendedInventory q)
		{
			RExtendedInventory r = new RExtendedInventory();
			CharacterState current = call.Account.Current;
			if (current == null)
				r.result = PACKETRESULT.CHARACTER_NOT_MATCHED;
			else if (current.Character.extended_inven >= call.Catalog.MaxInventoryExtend)
				r.result = PACKETRESULT.ALREADY_MAX_EXTENDED_INVEN;
			else if (q.extended_id != current.Character.extended_inven + 1)
				r.result = PACKETRESULT.REQUESTDATA_NOT_MATCHED;
			else
				r.result = Economy.Pay(call, q.cost);
			if (r.result == PACKETRESULT.RESULT_OK)
				current.Character.extended_inven = q.extended_id;
			r.wallet = call.Account.Wallet;
			return r;
		}
		#endregion

		#region Enchant
		private static object ReinforceItem(PacketCall call, QReinforceItem q)
		{
			RReinforceItem r = new RReinforceItem();
			CharacterState current = call.Account.Current;
			Item item = current == null || q.reinforce_item == null ? null : current.FindItem(q.reinforce_item.itemuid);
			if (current == null)
				r.result = PACKETRESULT.CHARACTER_NOT_MATCHED;
			else if (item == null)
				r.result = PACKETRESULT.ITEM_DOES_NOT_EXIST;
			else if (item.item_type == ItemType.Material)
				r.result = PACKETRESULT.IMPOSSIBLE_REINFORCE_ITEM;
			else if (item.reinforce_num >= call.Catalog.MaxReinforce)
				r.result = PACKETRESULT.REINFORCE_ITEM_MAXIMUN_REINFORCENUM;
			if (r.result == PACKETRESULT.RESULT_OK)
			{
				foreach (Item asked in q.material_items)
				{
					Item material;
					r.result = FindMaterial(current, asked.itemuid, item.itemuid, out material);
					if (r.result == PACKETRESULT.RESULT_OK && Math.Max(1, asked.item_count) > Math.Max(1, material.item_count))
						r.result = PACKETRESULT.MATERIAL_ITEM_NOT_ENOUGH;
					if (r.result != PACKETRESULT.RESULT_OK)
						break;
				}
			}
			if (r.result == PACKETRESULT.RESULT_OK)
				r.result = Economy.Pay(call, q.cost);
			if (r.result != PACKETRESULT.RESULT_OK)
			{
				r.wallet = current == null ? null : call.Account.Wallet;
				return r;
			}
			foreach (Item asked in q.material_items)
			{
				Item material = current.FindItem(asked.itemuid);
				UseUp(current, material, Math.Max(1, asked.item_count));
				r.success_material_items.Add(Economy.Copy(material));
				if (current.Inventory.Contains(material))
					r.rest_material_items.Add(Economy.Copy(material));
			}
			item.reinforce_num++;
			r.reinforce_item = item;
			r.wallet = call.Account.Wallet;
			r.quests.AddRange(call.Account.Quests);
			return r;
		}

		/// <summary>Uses up one item of material_item_id and turns the item into what the catalog says it evolves into.</summary>
		private static object EvolutionItem(PacketCall call, QEvolutionItem q)
		{
			REvolutionItem r = new REvolutionItem();
			CharacterState current = call.Account.Current;
			Item item = current == null || q.evolution_item == null ? null : current.FindItem(q.evolution_item.itemuid);
			int evolved = 0;
			if (current == null)
				r.result = PACKETRESULT.CHARACTER_NOT_MATCHED;
			else if (item == null)
				r.result = PACKETRESULT.ITEM_DOES_NOT_EXIST;
			else if (!call.Catalog.Evolutions.TryGetValue(item.item_id, out evolved))
				r.result = PACKETRESULT.EVOLUTION_ID_DOSE_NOT_EXISTS;
			else if (q.material_item_id != 0 && CountHeld(current, q.material_item_id, item.itemuid) < 1)
				r.result = PACKETRESULT.MATERIAL_ITEM_NOT_ENOUGH;
			else
				r.result = Economy.Pay(call, q.cost);
			if (r.result == PACKETRESULT.RESULT_OK)
			{
				if (q.material_item_id != 0)
					UseUpById(current, q.material_item_id, 1, item.itemuid, null);
				item.item_id = evolved;
				r.evolution_item = item;
			}
			r.wallet = current == null ? null : call.Account.Wallet;
			return r;
		}

		/// <summary>The material item's sub stats pass to the item; it and one of each material id are used up.</summary>
		private static object TransferItem(PacketCall call, QTransferItem q)
		{
			RTransferItem r = new RTransferItem();
			CharacterState current = call.Account.Current;
			Item item = current == null || q.transfer_item == null ? null : current.FindItem(q.transfer_item.itemuid);
			Item source = null;
			if (current == null)
				r.result = PACKETRESULT.CHARACTER_NOT_MATCHED;
			else if (item == null || q.transfer_material_item == null)
				r.result = PACKETRESULT.ITEM_DOES_NOT_EXIST;
			else
				r.result = FindMaterial(current, q.transfer_material_item.itemuid, item.itemuid, out source);
			if (r.result == PACKETRESULT.RESULT_OK && source.item_type != item.item_type)
				r.result = PACKETRESULT.DIFFERENT_ITEMTYPE;
			if (r.result == PACKETRESULT.RESULT_OK)
			{
				Dictionary<int, int> needed = new Dictionary<int, int>();
				foreach (int id in q.material_item_ids)
				{
					int count;
					needed.TryGetValue(id, out count);
					needed[id] = count + 1;
				}
				foreach (KeyValuePair<int, int> need in needed)
				{
					if (CountHeld(current, need.Key, source.itemuid) - (need.Key == item.item_id ? 1 : 0) < need.Value)
						r.result = PACKETRESULT.MATERIAL_ITEM_NOT_ENOUGH;
				}
			}
			if (r.result == PACKETRESULT.RESULT_OK)
				r.result = Economy.Pay(call, q.cost);
			if (r.result == PACKETRESULT.RESULT_OK)
			{
				item.substat_id1 = source.substat_id1;
				item.substat_stat1 = source.substat_stat1;
				item.substat_id2 = source.substat_id2;
				item.substat_stat2 = source.substat_stat2;
				item.substat_id3 = source.substat_id3;
				item.substat_stat3 = source.substat_stat3;
				item.substat_id4 = source.substat_id4;
				item.substat_stat4 = source.substat_stat4;
				current.Inventory.Remove(source);
				foreach (int id in q.material_item_ids)
					UseUpById(current, id, 1, item.itemuid, null);
				r.transfer_item = item;
			}
			r.wallet = current == null ? null : call.Account.Wallet;
			return r;
		}

		private static bool HasSubstat(Item item, int index)
		{
			switch (index)
			{
				case 1: return item.substat_id1 != 0;
				case 2: return item.substat_id2 != 0;
				case 3: return item.substat_id3 != 0;
				case 4: return item.substat_id4 != 0;
				default: return false;
			}
		}

		/// <summary>
		/// A try at a sub stat: the new item waits until QChooseReevaluateItem keeps it or the old
		/// one. The try is counted (change or reinforce count, by type) either way; the reply's items
		/// carry the counts from before it, since the client counts the try itself (POPUP_enchant,
		/// POPUP_enchant_effect).
		/// </summary>
		private static object ReevaluateItem(PacketCall call, QReevaluateItem q)
		{
			RReevaluateItem r = new RReevaluateItem();
			CharacterState current = call.Account.Current;
			Item item = current == null ? null : current.FindItem((ulong)q.reevaluate_itemuid);
			if (current == null)
				r.result = PACKETRESULT.CHARACTER_NOT_MATCHED;
			else if (item == null)
				r.result = PACKETRESULT.ITEM_DOES_NOT_EXIST;
			else if (!HasSubstat(item, q.reevaluate_item_index))
				r.result = PACKETRESULT.IMPOSSIBLE_REEVALUATE_ITEM;
			else
				r.result = Economy.Pay(call, q.cost);
			if (r.result == PACKETRESULT.RESULT_OK)
			{
				r.before_reevaluate_item = Economy.Copy(item);
				current.PendingReevaluate = Economy.Copy(item);
				r.after_reevaluate_item = current.PendingReevaluate;
				if (q.reevaluate_type == ReevaluateType.REINFORCE_STAT)
					item.reevaluate_reinforce_count++;
				else
					item.reevaluate_change_count++;
			}
			r.wallet = current == null ? null : call.Account.Wallet;
			return r;
		}

		private static object ChooseReevaluateItem(PacketCall call, QChooseReevaluateItem q)
		{
			RChooseReevaluateItem r = new RChooseReevaluateItem();
			CharacterState current = call.Account.Current;
			Item item = current == null ? null : current.FindItem((ulong)q.reevaluate_itemuid);
			if (item == null)
				r.result = PACKETRESULT.ITEM_DOES_NOT_EXIST;
			else if (current.PendingReevaluate == null || current.PendingReevaluate.itemuid != item.itemuid)
				r.result = PACKETRESULT.IMPOSSIBLE_REEVALUATE_ITEM;
			if (r.result != PACKETRESULT.RESULT_OK)
				return r;
			if (q.choose_stat == QChooseReevaluateItem.ChooseStat.AFTER_STAT)
			{
				Item chosen = current.PendingReevaluate;
				item.substat_id1 = chosen.substat_id1;
				item.substat_stat1 = chosen.substat_stat1;
				item.substat_id2 = chosen.substat_id2;
				item.substat_stat2 = chosen.substat_stat2;
				item.substat_id3 = chosen.substat_id3;
				item.substat_stat3 = chosen.substat_stat3;
				item.substat_id4 = chosen.substat_id4;
				item.substat_stat4 = chosen.substat_stat4;
			}
			current.PendingReevaluate = null;
			r.reevaluate_item = item;
			return r;
		}

		/// <summary>Sets the change or reinforce count of tries back to 0, for the request's (coupon) cost.</summary>
		private static object ReevaluateCountInit(PacketCall call, QReevaluateCountInit q)
		{
			RReevaluateCountInit r = new RReevaluateCountInit();
			CharacterState current = call.Account.Current;
			Item item = current == null ? null : current.FindItem((ulong)q.init_itemuid);
			if (current == null)
				r.result = PACKETRESULT.CHARACTER_NOT_MATCHED;
			else if (item == null)
				r.result = PACKETRESULT.ITEM_DOES_NOT_EXIST;
			else
				r.result = Economy.Pay(call, q.cost);
			if (r.result == PACKETRESULT.RESULT_OK)
			{
				if (q.reevaluate_type == ReevaluateType.REINFORCE_STAT)
					item.reevaluate_reinforce_count = 0;
				else
					item.reevaluate_change_count = 0;
				r.init_item = item;
			}
			r.wallet = current == null ? null : call.Account.Wallet;
			return r;
		}
		#endregion

		#region Synapse
		/// <summary>The current character and the synapse of its inventory a request names.</summary>
		private static PACKETRESULT FindSynapse(PacketCall call, Synapse asked, out CharacterState current, out Synapse synapse)
		{
			current = call.Account.Current;
			synapse = current == null || asked == null ? null : current.Synapses.synapses.Find(s => s.synapse_id == asked.synapse_id);
			if (current == null)
				return PACKETRESULT.CHARACTER_NOT_MATCHED;
			return synapse == null ? PACKETRESULT.SYNAPSE_NOT_MATCHED : PACKETRESULT.RESULT_OK;
		}

		private static bool IsSlotOpen(PacketCall call, CharacterState state, SynapseSlot slot)
		{
			if (call.Catalog.FreeSynapseSlots.Contains(slot))
				return true;
			return state.Synapses.buy_slots.Exists(b => b.slot == slot && (b.is_period || b.end_time > call.Now));
		}

		/// <summary>Equips a synapse in a slot (what was there comes off) or takes it off.</summary>
		private static object EquipSynapse(PacketCall call, QEquipSynapse q)
		{
			REquipSynapse r = new REquipSynapse();
			CharacterState current;
			Synapse synapse;
			r.result = FindSynapse(call, q.synapse, out current, out synapse);
			if (r.result != PACKETRESULT.RESULT_OK)
				return r;
			if (q.equip_type == QEquipSynapse.SynapseEquipType.SynapseClear)
			{
				if (synapse.slot == SynapseSlot.DisableSynapse)
					r.result = PACKETRESULT.ALREADY_SYNAPSE_CLEAR;
			}
			else if (q.slot == SynapseSlot.DisableSynapse || !IsSlotOpen(call, current, q.slot))
				r.result = PACKETRESULT.NOT_OPEN_SYNAPSE_SLOT;
			else if (synapse.slot != SynapseSlot.DisableSynapse)
				r.result = PACKETRESULT.ALREADY_SYNAPSE_EQUIPPED;
			if (r.result != PACKETRESULT.RESULT_OK)
				return r;
			if (q.equip_type == QEquipSynapse.SynapseEquipType.SynapseClear)
			{
				synapse.slot = SynapseSlot.DisableSynapse;
			}
			else
			{
				foreach (Synapse other in current.Synapses.synapses)
				{
					if (other.slot == q.slot)
						other.slot = SynapseSlot.DisableSynapse;
				}
				synapse.slot = q.slot;
			}
			SyncSynapses(current);
			r.synapse_inventory = current.Synapses;
			r.quests.AddRange(call.Account.Quests);
			return r;
		}

		/// <summary>The character's synapses are those of its inventory that sit in a slot.</summary>
		private static void SyncSynapses(CharacterState state)
		{
			state.Character.synapses.Clear();
			foreach (Synapse synapse in state.Synapses.synapses)
			{
				if (synapse.slot != SynapseSlot.DisableSynapse)
					state.Character.synapses.Add(synapse);
			}
		}

		private static object ReinforceSynapse(PacketCall call, QReinforceSynapse q)
		{
			RReinforceSynapse r = new RReinforceSynapse();
			CharacterState current;
			Synapse synapse;
			r.result = FindSynapse(call, q.synapse, out current, out synapse);
			if (r.result == PACKETRESULT.RESULT_OK && synapse.reinforce_num >= call.Catalog.MaxSynapseReinforce)
				r.result = PACKETRESULT.SYNAPSE_ALREADY_MAX_LEVEL;
			if (r.result == PACKETRESULT.RESULT_OK)
				r.result = Economy.Pay(call, q.cost);
			if (r.result == PACKETRESULT.RESULT_OK)
			{
				synapse.reinforce_num++;
				r.synapse_inventory = current.Synapses;
				r.quests.AddRange(call.Account.Quests);
			}
			r.wallet = current == null ? null : call.Account.Wallet;
			return r;
		}

		/// <summary>Uses up the material items the request lists (by item id and count) and raises evolution_num.</summary>
		private static object EvolutionSynapse(PacketCall call, QEvolutionSynapse q)
		{
			REvolutionSynapse r = new REvolutionSynapse();
			CharacterState current;
			Synapse synapse;
			r.result = FindSynapse(call, q.synapse, out current, out synapse);
			if (r.result == PACKETRESULT.RESULT_OK && synapse.evolution_num >= call.Catalog.MaxSynapseEvolution)
				r.result = PACKETRESULT.SYNAPSE_EVOLUTION_LEVEL_IS_MAX;
			if (r.result == PACKETRESULT.RESULT_OK)
			{
				foreach (Item material in q.material_items)
				{
					if (CountHeld(current, material.item_id, 0) < Math.Max(1, material.item_count))
						r.result = PACKETRESULT.MATERIAL_ITEM_NOT_ENOUGH;
				}
			}
			if (r.result == PACKETRESULT.RESULT_OK)
				r.result = Economy.Pay(call, q.cost);
			if (r.result == PACKETRESULT.RESULT_OK)
			{
				foreach (Item material in q.material_items)
					UseUpById(current, material.item_id, Math.Max(1, material.item_count), 0, null);
				synapse.evolution_num++;
				r.synapse_inventory = current.Synapses;
				r.quests.AddRange(call.Account.Quests);
			}
			r.wallet = current == null ? null : call.Account.Wallet;
			return r;
		}

		/// <summary>Opens the catalog's slot for a buy_slot_id, for good or for its time.</summary>
		private static object BuySynapseSlotRequest(PacketCall call, QBuySynapseSlot q)
		{
			RBuySynapseSlot r = new RBuySynapseSlot();
			CharacterState current = call.Account.Current;
			SynapseSlotTable sale = null;
			if (current == null)
				r.result = PACKETRESULT.CHARACTER_NOT_MATCHED;
			else if (!call.Catalog.SynapseSlots.TryGetValue(q.buy_slot_id, out sale))
				r.result = PACKETRESULT.NOT_SALE_SLOT_ID;
			else if (current.Synapses.buy_slots.Exists(b => b.slot == sale.Slot && (b.is_period || b.end_time > call.Now)))
				r.result = PACKETRESULT.SYNAOSESLOT_PERIOD_LEFT;
			else
				r.result = Economy.Pay(call, q.cost);
			if (r.result == PACKETRESULT.RESULT_OK)
			{
				current.Synapses.buy_slots.RemoveAll(b => b.slot == sale.Slot);
				BuySynapseSlot slot = new BuySynapseSlot();
				slot.slot = sale.Slot;
				slot.start_time = call.Now;
				slot.is_period = sale.Seconds <= 0;
				slot.end_time = sale.Seconds <= 0 ? 0 : call.Now + sale.Seconds;
				current.Synapses.buy_slots.Add(slot);
				r.synapse_inventory = current.Synapses;
			}
			r.wallet = current == null ? null : call.Account.Wallet;
			return r;
		}
		#endregion
	}
}
