// Stand-in for the game's server (it is not rebuilt): login, account and character requests.
// A guest account is found by "device id:user code" (UI_login sends the device id alone until
// QGenerateAccount has handed out the user code), a Facebook one by its social id.

namespace GameServerStandIn
{
	using System;
	using System.Collections.Generic;
	using dystopia.protocol.constant;
	using dystopia.protocol.login;
	using dystopia.protocol.packetresult;
	using dystopia.protocol.character;
	using Inventory = dystopia.protocol.inventory.Inventory;
	using Gift = dystopia.protocol.gift.Gift;
	using Quest = dystopia.protocol.quest.Quest;
	using Reward = dystopia.protocol.reward.Reward;
	using StageInfo = dystopia.protocol.stage.Stage;
	using QChatInfo = dystopia.protocol.chat.QChatInfo;
	using RChatInfo = dystopia.protocol.chat.RChatInfo;
	using QNotice = dystopia.protocol.notice.QNotice;
	using RNotice = dystopia.protocol.notice.RNotice;
	using Notice = dystopia.protocol.notice.Notice;
	using QCompleteTutorial = dystopia.protocol.tutorial.QCompleteTutorial;
	using RCompleteTutorial = dystopia.protocol.tutorial.RCompleteTutorial;

	internal static partial class Handlers
	{
		public static void Register(PacketTable table)
		{
			RegisterLogin(table);
			RegisterStage(table);
			RegisterModes(table);
			RegisterItems(table);
			RegisterShop(table);
			RegisterSocial(table);
		}

		private static void RegisterLogin(PacketTable table)
		{
			table.AddOpen<QIsPossibleLogin>(IsPossibleLogin);
			table.AddOpen<QLogin>(Login);
			table.AddOpen<QGenerateAccount>(GenerateAccount);
			table.Add<QMyinfo>(Myinfo);
			table.Add<QAttendance>(Attendance);
			table.Add<QLinkingAccount>(LinkingAccount);
			table.Add<QIsRegistered>(IsRegistered);
			table.Add<QChatInfo>(ChatInfo);
			table.Add<QNotice>(Notices);
			table.Add<QCharacterList>(CharacterList);
			table.Add<QAddNewCharacter>(AddNewCharacter);
			table.Add<QSelectCharacter>(SelectCharacter);
			table.Add<QDeleteCharacter>(DeleteCharacter);
			table.Add<QBuyNewSlot>(BuyNewSlot);
			table.Add<QSkillLearn>(SkillLearn);
			table.Add<QSkillInit>(SkillInit);
			table.Add<QCompleteTutorial>(CompleteTutorial);
		}

		/// <summary>A guest id is the device id and, once an account was made, ":" and its user code.</summary>
		private static string DevicePart(string accountId)
		{
			int colon = accountId.IndexOf(':');
			return colon < 0 ? accountId : accountId.Substring(0, colon);
		}

		private static object IsPossibleLogin(PacketCall call, QIsPossibleLogin q)
		{
			RIsPossibleLogin r = new RIsPossibleLogin();
			r.possible = call.State.FindByLogin(q.regType, q.account_id) != null;
			return r;
		}

		private static object Login(PacketCall call, QLogin q)
		{
			RLogin r = new RLogin();
			Account account = string.IsNullOrEmpty(q.account_id) ? null : call.State.FindByLogin(q.regType, q.account_id);
			if (account == null)
			{
				r.result = PACKETRESULT.ACCOUNT_INFO_IS_NONE;
				return r;
			}
			call.Account = account;
			call.NewSession = call.State.NewSession(account);
			if (account.Current == null)
			{
				foreach (int slot in account.Characters.Keys)
				{
					account.CurrentSlot = slot;
					break;
				}
			}
			account.LastLoginTime = call.Now;
			r.useruid = account.Uid;
			r.server_time = call.Now;
			r.is_add_newcharacter = account.Characters.Count == 0;
			return r;
		}

		private static object GenerateAccount(PacketCall call, QGenerateAccount q)
		{
			RGenerateAccount r = new RGenerateAccount();
			if (string.IsNullOrEmpty(q.account_id) || string.IsNullOrEmpty(q.nickname))
			{
				r.result = PACKETRESULT.REQUEST_PARAMETER_IS_NOT_NORMAL;
				return r;
			}
			if (q.regType != RegistType.IMEI && q.regType != RegistType.Facebook)
			{
				r.result = PACKETRESULT.UNKOWN_REGTYPE;
				return r;
			}
			if (call.State.FindByLogin(q.regType, q.account_id) != null)
			{
				r.result = PACKETRESULT.ALEADY_GENERATED_ACCOUNT_ID;
				return r;
			}
			if (call.State.FindByNickname(q.nickname) != null)
			{
				r.result = PACKETRESULT.DUPLICATED_NICKNAME;
				return r;
			}

			Account account = call.State.CreateAccount(q.nickname);
			account.Wallet = Economy.NewWallet(call.Catalog, call.Now);
			account.HaveSlot = call.Catalog.StartSlots;
			foreach (Quest quest in call.Catalog.StartQuests)
				account.Quests.Add(CopyQuest(quest));
			foreach (Gift gift in call.Catalog.StartGifts)
				SendGift(call, account, gift);
			if (q.regType == RegistType.IMEI)
			{
				account.UserCode = account.Uid.ToString("x") + "-" + System.Guid.NewGuid().ToString("N").Substring(0, 8);
				call.State.AddLogin(account, q.regType, DevicePart(q.account_id) + ":" + account.UserCode);
				r.user_code = account.UserCode;
			}
			else
			{
				call.State.AddLogin(account, q.regType, q.account_id);
			}
			return r;
		}

		private static object Myinfo(PacketCall call, QMyinfo q)
		{
			RMyinfo r = new RMyinfo();
			Account account = call.Account;
			CharacterState current = account.Current;
			if (current == null)
			{
				r.result = PACKETRESULT.SLOT_IS_EMPTY;
				return r;
			}
			r.wallet = account.Wallet;
			r.character = current.Character;
			r.inventory = MakeInventory(current);
			r.quests.AddRange(account.Quests);
			r.simulation_info = new SimulationInfo();
			r.simulation_info.golden_stage_info = new SimulationInfo.GoldenStageInfo();
			r.simulation_info.golden_stage_info.gain_gold = current.Character.golden_record.gain_gold_sum;
			r.simulation_info.golden_stage_info.max_gold = current.Character.golden_record.biggest_gain_gold;
			r.simulation_info.nonstop_stage_info = new SimulationInfo.NonstopStageInfo();
			r.simulation_info.nonstop_stage_info.kill_count = current.Character.nonstop_record.kill_count;
			r.simulation_info.nonstop_stage_info.max_kill = current.Character.nonstop_record.kill_count;
			r.synapse_inventory = current.Synapses;
			r.researchs.AddRange(current.Researchs);
			// The day's first my info (the client asks for it after each login) counts the day's
			// attendance: the client asks for attendance only when the date changes while it runs.
			Attend(call, account);
			r.attendance_time = account.AttendanceTime;
			r.attendance_sum = account.AttendanceSum;
			r.nickname = account.Nickname;
			r.have_slot = account.HaveSlot;
			r.training = current.Training;
			r.stages.AddRange(current.Stages);
			foreach (CharacterState other in account.Characters.Values)
			{
				if (other == current)
					continue;
				OtherCharacter entry = new OtherCharacter();
				entry.character = other.Character;
				entry.researchs.AddRange(other.Researchs);
				entry.training = other.Training;
				entry.stages.AddRange(other.Stages);
				r.other_characters.Add(entry);
			}
			r.complete_tutorial_ids.AddRange(account.CompletedTutorials);
			return r;
		}

		/// <summary>
		/// Counts the day's attendance, once a day (UTC; the count starts again each month), with
		/// its reward gift: false when the day was counted already.
		/// </summary>
		private static bool Attend(PacketCall call, Account account)
		{
			DateTime now = DateTimeOffset.FromUnixTimeSeconds(call.Now).UtcDateTime;
			DateTime last = DateTimeOffset.FromUnixTimeSeconds(account.AttendanceTime).UtcDateTime;
			if (account.AttendanceTime != 0 && last.Date == now.Date)
				return false;
			if (account.AttendanceTime == 0 || last.Year != now.Year || last.Month != now.Month)
				account.AttendanceSum = 0;
			account.AttendanceTime = call.Now;
			account.AttendanceSum++;
			if (call.Catalog.AttendanceReward != null)
			{
				Gift gift = RewardGift(call.Catalog, call.Catalog.AttendanceReward);
				gift.category = GiftboxCategory.WalletBox;
				gift.msg = "attendance";
				SendGift(call, account, gift);
			}
			return true;
		}

		/// <summary>The day's attendance, asked for when the date changes while the client runs.</summary>
		private static object Attendance(PacketCall call, QAttendance q)
		{
			RAttendance r = new RAttendance();
			Account account = call.Account;
			if (!Attend(call, account))
				r.result = PACKETRESULT.ATTENDANCE_NOT_TIME;
			r.attendance_time = account.AttendanceTime;
			r.attendance_sum = account.AttendanceSum;
			return r;
		}

		private static object LinkingAccount(PacketCall call, QLinkingAccount q)
		{
			RLinkingAccount r = new RLinkingAccount();
			if (q.regType != RegistType.Facebook)
				r.result = PACKETRESULT.UNKOWN_REGTYPE;
			else if (string.IsNullOrEmpty(q.regId))
				r.result = PACKETRESULT.REQUEST_PARAMETER_IS_NOT_NORMAL;
			else if (call.State.FindByLogin(q.regType, q.regId) != null)
				r.result = PACKETRESULT.ALREADY_INSERTED_REGID;
			else
				call.State.AddLogin(call.Account, q.regType, q.regId);
			return r;
		}

		private static object IsRegistered(PacketCall call, QIsRegistered q)
		{
			RIsRegistered r = new RIsRegistered();
			if (call.State.FindByLogin(q.regType, q.regId) == null)
				r.result = PACKETRESULT.NOT_REGISTERED_ID;
			return r;
		}

		/// <summary>The chat server of this machine; the channel asked for, else 1.</summary>
		private static object ChatInfo(PacketCall call, QChatInfo q)
		{
			RChatInfo r = new RChatInfo();
			if (call.Server.ChatPort == 0)
			{
				call.Server.Log.WriteLine("GameServer: QChatInfo asked, but no chat server runs (WithRmi is off)");
				r.result = PACKETRESULT.UNKNOWN_ERROR;
				return r;
			}
			r.chatInfo = new RChatInfo.ChatInfo();
			r.chatInfo.chatName = "chat";
			r.chatInfo.chatAddr = "127.0.0.1";
			r.chatInfo.chatPort = call.Server.ChatPort;
			r.chatInfo.channel = q.channel > 0 ? q.channel : 1;
			return r;
		}

		/// <summary>The catalog's notices whose time has come and not gone (0: no limit).</summary>
		private static object Notices(PacketCall call, QNotice q)
		{
			RNotice r = new RNotice();
			foreach (Notice notice in call.Catalog.Notices)
			{
				if ((notice.start_time == 0 || notice.start_time <= call.Now) && (notice.end_time == 0 || call.Now <= notice.end_time))
					r.notice.Add(notice);
			}
			return r;
		}

		private static object CharacterList(PacketCall call, QCharacterList q)
		{
			RCharacterList r = new RCharacterList();
			foreach (CharacterState state in call.Account.Characters.Values)
				r.character.Add(state.Character);
			r.have_slot = call.Account.HaveSlot;
			return r;
		}

		/// <summary>The new character goes into an open, empty slot and becomes the current one.</summary>
		private static object AddNewCharacter(PacketCall call, QAddNewCharacter q)
		{
			RAddNewCharacter r = new RAddNewCharacter();
			Account account = call.Account;
			if (q.character_id == CharacterId.System || !Enum.IsDefined(typeof(CharacterId), q.character_id))
				r.result = PACKETRESULT.CHARACTER_NOT_MATCHED;
			else if (q.slot < 1 || q.slot > account.HaveSlot)
				r.result = PACKETRESULT.HAVE_SLOT_OVER;
			else if (account.Characters.ContainsKey(q.slot))
				r.result = PACKETRESULT.SLOT_IS_NOT_EMPTY;
			else
			{
				List<Skill> startSkills;
				call.Catalog.StartSkills.TryGetValue(q.character_id, out startSkills);
				CharacterState state = NewCharacters.Make(q.character_id, q.slot, account.Nickname, call.Catalog.StartSkillPoints, startSkills);
				account.Characters[q.slot] = state;
				account.CurrentSlot = q.slot;
				r.character = state.Character;
			}
			return r;
		}

		private static object SelectCharacter(PacketCall call, QSelectCharacter q)
		{
			RSelectCharacter r = new RSelectCharacter();
			if (!call.Account.Characters.ContainsKey(q.slot))
				r.result = PACKETRESULT.SLOT_IS_EMPTY;
			else
				call.Account.CurrentSlot = q.slot;
			return r;
		}

		private static object DeleteCharacter(PacketCall call, QDeleteCharacter q)
		{
			RDeleteCharacter r = new RDeleteCharacter();
			Account account = call.Account;
			if (!account.Characters.ContainsKey(q.slot))
				r.result = PACKETRESULT.SLOT_IS_EMPTY;
			else if (q.slot == account.CurrentSlot)
				r.result = PACKETRESULT.SELECTED_CHARACTER_CAN_NOT_DELETE;
			else if (account.Characters.Count < 2)
				r.result = PACKETRESULT.CHARACTER_MUST_HAVE_ONE_MORE;
			else
				account.Characters.Remove(q.slot);
			return r;
		}

		/// <summary>The price is the request's; the client applies the wallet even on failure.</summary>
		private static object BuyNewSlot(PacketCall call, QBuyNewSlot q)
		{
			RBuyNewSlot r = new RBuyNewSlot();
			Account account = call.Account;
			if (account.HaveSlot >= call.Catalog.MaxSlots)
				r.result = PACKETRESULT.SLOT_IS_MAX;
			else
				r.result = Economy.Pay(call, q.cost);
			if (r.result == PACKETRESULT.RESULT_OK)
				account.HaveSlot++;
			r.wallet = account.Wallet;
			r.have_slot = account.HaveSlot;
			return r;
		}

		private static int SkillCost(PacketCall call, string skillId)
		{
			int points;
			return call.Catalog.SkillPoints.TryGetValue(skillId, out points) ? points : 1;
		}

		/// <summary>
		/// Learns the skills not yet learned, for their points (stack_skill_point less
		/// learn_skill_point is what is free). The reply's character lists only the skills that
		/// changed, as the client expects.
		/// </summary>
		private static object SkillLearn(PacketCall call, QSkillLearn q)
		{
			RSkillLearn r = new RSkillLearn();
			CharacterState current = call.Account.Current;
			if (current == null)
			{
				r.result = PACKETRESULT.CHARACTER_NOT_MATCHED;
				return r;
			}
			Character character = current.Character;
			List<string> learning = new List<string>();
			int cost = 0;
			foreach (string skillId in q.skill_ids)
			{
				if (string.IsNullOrEmpty(skillId) || learning.Contains(skillId) || FindSkill(character, skillId) != null)
					continue;
				learning.Add(skillId);
				cost += SkillCost(call, skillId);
			}
			if (learning.Count == 0)
			{
				r.result = PACKETRESULT.ALREADY_LEARNED_SKILL;
				return r;
			}
			if (cost > character.stack_skill_point - character.learn_skill_point)
			{
				r.result = PACKETRESULT.SKILLPOINT_NOT_ENOUGH;
				return r;
			}
			character.learn_skill_point += cost;
			Character changed = CopyCharacter(character);
			changed.skills.Clear();
			foreach (string skillId in learning)
			{
				Skill skill = new Skill();
				skill.skill_id = skillId;
				skill.skill_category = q.category;
				character.skills.Add(skill);
				changed.skills.Add(skill);
			}
			r.character = changed;
			return r;
		}

		/// <summary>Forgets the skills of a category (AllSkill: every one) that cost points and gives their points back.</summary>
		private static object SkillInit(PacketCall call, QSkillInit q)
		{
			RSkillInit r = new RSkillInit();
			CharacterState current = call.Account.Current;
			if (current == null)
			{
				r.result = PACKETRESULT.CHARACTER_NOT_MATCHED;
				return r;
			}
			r.result = Economy.Pay(call, q.cost);
			if (r.result == PACKETRESULT.RESULT_OK)
			{
				Character character = current.Character;
				for (int i = character.skills.Count - 1; i >= 0; i--)
				{
					Skill skill = character.skills[i];
					if (q.category != SkillCategory.AllSkill && skill.skill_category != q.category)
						continue;
					// A skill that costs no points stays learned (UI_skillupgrade keeps it so too).
					if (SkillCost(call, skill.skill_id) == 0)
						continue;
					character.learn_skill_point = Math.Max(0, character.learn_skill_point - SkillCost(call, skill.skill_id));
					character.skills.RemoveAt(i);
				}
				r.character = character;
			}
			r.wallet = call.Account.Wallet;
			return r;
		}

		private static Skill FindSkill(Character character, string skillId)
		{
			foreach (Skill skill in character.skills)
			{
				if (skill.skill_id == skillId)
					return skill;
			}
			return null;
		}

		private static object CompleteTutorial(PacketCall call, QCompleteTutorial q)
		{
			RCompleteTutorial r = new RCompleteTutorial();
			Account account = call.Account;
			if (account.CompletedTutorials.Contains(q.tutorial_id))
			{
				r.result = PACKETRESULT.ALREADY_COMPLETE_TUTORIAL;
				return r;
			}
			account.CompletedTutorials.Add(q.tutorial_id);
			List<Reward> rewards;
			if (account.Current != null && call.Catalog.TutorialRewards.TryGetValue(q.tutorial_id, out rewards))
			{
				foreach (Reward reward in rewards)
					r.rewards.Add(Economy.Give(call, account.Current, reward));
			}
			return r;
		}

		public static Inventory MakeInventory(CharacterState state)
		{
			// The client keeps the equipped items on the character (its items), not in the inventory.
			Inventory inventory = new Inventory();
			inventory.items.AddRange(state.Inventory.FindAll(item => !IsEquipped(item)));
			return inventory;
		}

		public static Quest CopyQuest(Quest quest)
		{
			Quest copy = new Quest();
			copy.quest_id = quest.quest_id;
			copy.quest_type = quest.quest_type;
			copy.count = quest.count;
			copy.status = quest.status;
			return copy;
		}

		/// <summary>A copy of the character's own fields, with copies of its lists.</summary>
		public static Character CopyCharacter(Character character)
		{
			Character copy = new Character();
			copy.skills.AddRange(character.skills);
			copy.items.AddRange(character.items);
			copy.synapses.AddRange(character.synapses);
			copy.character_slot = character.character_slot;
			copy.character_id = character.character_id;
			copy.nickname = character.nickname;
			copy.level = character.level;
			copy.exp = character.exp;
			copy.status = character.status;
			copy.lastEnteredStage = character.lastEnteredStage;
			copy.lastClearedStage = character.lastClearedStage;
			copy.stack_skill_point = character.stack_skill_point;
			copy.learn_skill_point = character.learn_skill_point;
			copy.extended_inven = character.extended_inven;
			copy.research_ids.AddRange(character.research_ids);
			copy.autoPlayMCSRateList.AddRange(character.autoPlayMCSRateList);
			copy.challenge_record = character.challenge_record;
			copy.duel_record = character.duel_record;
			copy.golden_record = character.golden_record;
			copy.nonstop_record = character.nonstop_record;
			return copy;
		}
	}
}
