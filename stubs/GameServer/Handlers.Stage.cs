// Stand-in for the game's server (it is not rebuilt): the story stages, the special modes (golden,
// nonstop, challenge), infiltrate results, image training and duels. Entering pays the request's
// costs and hands out the catalog's presets and drops for the stage; a result may take no more
// gold or drops than were handed out, and gives the gold and experience it reports.

namespace GameServerStandIn
{
	using System;
	using System.Collections.Generic;
	using dystopia.protocol.constant;
	using dystopia.protocol.packetresult;
	using dystopia.protocol.stage;
	using dystopia.protocol.duel;
	using Character = dystopia.protocol.character.Character;
	using CharStage = dystopia.protocol.character.Stage;
	using Reward = dystopia.protocol.reward.Reward;
	using Quest = dystopia.protocol.quest.Quest;
	using Training = dystopia.protocol.training.Training;

	internal static partial class Handlers
	{
		private const string GoldenKey = "golden";
		private const string NonstopKey = "nonstop";
		private const string ChallengeKey = "challenge";

		private static void RegisterStage(PacketTable table)
		{
			table.Add<QStageList>(StageList);
			table.Add<QEnterStage>(EnterStage);
			table.Add<QResultStage>(ResultStage);
			table.Add<QRetryStage>(RetryStage);
			table.Add<QRetryClearReward>(RetryClearReward);
			table.Add<QInstantCompleteStage>(InstantCompleteStage);
			table.Add<QPrepareInfiltrateStage>(PrepareInfiltrateStage);
			table.Add<QEnterInfiltrateStage>(EnterInfiltrateStage);
			table.Add<QResultInfiltrateStage>(ResultInfiltrateStage);
			table.Add<QRetryInfiltrateStage>(RetryInfiltrateStage);
			table.Add<QTrainingList>(TrainingList);
			table.Add<QEnterTraining>(EnterTraining);
			table.Add<QResultTraining>(ResultTraining);
		}

		private static void RegisterModes(PacketTable table)
		{
			table.Add<QEnterGoldenStage>(EnterGoldenStage);
			table.Add<QResultGoldenStage>(ResultGoldenStage);
			table.Add<QRetryGoldenStage>((call, q) => RetryMode(call, PlayMode.Golden, q.cost, (result, retries) => new RRetryGoldenStage { result = result, retry_count = retries, wallet = call.Account.Wallet }));
			table.Add<QEnterNonstopStage>(EnterNonstopStage);
			table.Add<QResultNonstopStage>(ResultNonstopStage);
			table.Add<QRetryNonStopStage>((call, q) => RetryMode(call, PlayMode.Nonstop, q.cost, (result, retries) => new RRetryNonStopStage { result = result, retry_count = retries, wallet = call.Account.Wallet }));
			table.Add<QEnterChallengeStage>(EnterChallengeStage);
			table.Add<QResultChallengeStage>(ResultChallengeStage);
			table.Add<QRetryChallengeStage>((call, q) => RetryMode(call, PlayMode.Challenge, q.cost, (result, retries) => new RRetryChallengeStage { result = result, retry_count = retries, wallet = call.Account.Wallet }));
			table.Add<QPrepareDuel>(PrepareDuel);
			table.Add<QMatchingAiDuel>(MatchingAiDuel);
			table.Add<QResultDuel>(ResultDuel);
		}

		#region Common
		/// <summary>The current character, or the error that stops it from playing.</summary>
		private static PACKETRESULT CanPlay(PacketCall call, out CharacterState current)
		{
			current = call.Account.Current;
			if (current == null)
				return PACKETRESULT.CHARACTER_NOT_MATCHED;
			if (current.Character.status != CharacterStatus.Normal)
				return PACKETRESULT.CHARACTER_STATUS_IS_NOT_NORMAL;
			return PACKETRESULT.RESULT_OK;
		}

		/// <summary>Records what a character entered and what it was handed out.</summary>
		private static PlayState Enter(PacketCall call, CharacterState current, PlayMode mode, StageTable table, int world, int area, int stage)
		{
			PlayState play = new PlayState();
			play.Mode = mode;
			play.World = world;
			play.Area = area;
			play.Stage = stage;
			play.EnteredAt = call.Now;
			if (table != null)
			{
				foreach (int gold in table.DropGolds)
					play.DropGold += gold;
				play.DropRewards.AddRange(table.DropRewards);
			}
			current.Play = play;
			return play;
		}

		private static bool Entered(CharacterState current, PlayMode mode)
		{
			return current != null && current.Play != null && current.Play.Mode == mode;
		}

		private static bool Entered(CharacterState current, PlayMode mode, int world, int area, int stage)
		{
			return Entered(current, mode) && current.Play.World == world && current.Play.Area == area && current.Play.Stage == stage;
		}

		private static void AddDropGolds(StageTable table, List<EnemyDropGold> into)
		{
			if (table == null)
				return;
			for (int i = 0; i < table.DropGolds.Count; i++)
			{
				EnemyDropGold drop = new EnemyDropGold();
				drop.idx = i;
				drop.drop_gold = table.DropGolds[i];
				into.Add(drop);
			}
		}

		/// <summary>
		/// Checks the drops a result reports against those handed out on entry: UNKNOWN_ENEMY_DROP_ITEM
		/// for one never handed out, ENEMY_DROP_ITEM_LIMIT_OVER for one reported twice.
		/// </summary>
		private static PACKETRESULT CheckDrops(PlayState play, List<EnemyDropReward> reported)
		{
			List<int> seen = new List<int>();
			foreach (EnemyDropReward drop in reported)
			{
				if (play.DropRewards.Find(d => d.idx == drop.idx) == null)
					return PACKETRESULT.UNKNOWN_ENEMY_DROP_ITEM;
				if (seen.Contains(drop.idx))
					return PACKETRESULT.ENEMY_DROP_ITEM_LIMIT_OVER;
				seen.Add(drop.idx);
			}
			return PACKETRESULT.RESULT_OK;
		}

		/// <summary>A drop handed out on entry, as the reward it gives.</summary>
		private static Reward DropReward(ServerCatalog catalog, EnemyDropReward drop)
		{
			return Economy.MakeReward(catalog, drop.reward_type, drop.item_key, drop.synapse_id, drop.wallet_type, drop.amount, 0, 0);
		}

		/// <summary>
		/// Adds experience to the character's running total; the catalog's level table (if any)
		/// raises the level and the skill points.
		/// </summary>
		private static void AddExp(PacketCall call, Character character, int exp)
		{
			if (exp <= 0)
				return;
			character.exp += exp;
			List<int> table = call.Catalog.LevelExp;
			while (character.level < table.Count && character.exp >= table[character.level])
			{
				character.level++;
				character.stack_skill_point += call.Catalog.SkillPointsPerLevel;
			}
		}

		/// <summary>A retry pays the request's cost for the mode the character is in; reply makes the R message.</summary>
		private static object RetryMode(PacketCall call, PlayMode mode, Cost cost, Func<PACKETRESULT, int, object> reply)
		{
			CharacterState current = call.Account.Current;
			int retries = 0;
			PACKETRESULT result = Entered(current, mode) ? Economy.Pay(call, cost) : PACKETRESULT.STATUS_NOT_ENTER;
			if (result == PACKETRESULT.RESULT_OK)
				retries = ++current.Play.RetryCount;
			return reply(result, retries);
		}
		#endregion

		#region Story stages
		private static object StageList(PacketCall call, QStageList q)
		{
			RStageList r = new RStageList();
			CharacterState current = call.Account.Current;
			if (current == null)
				r.result = PACKETRESULT.CHARACTER_NOT_MATCHED;
			else
				r.stages.AddRange(current.Stages);
			return r;
		}

		private static object EnterStage(PacketCall call, QEnterStage q)
		{
			REnterStage r = new REnterStage();
			CharacterState current;
			r.result = CanPlay(call, out current);
			if (r.result == PACKETRESULT.RESULT_OK)
				r.result = Economy.Pay(call, q.cost);
			if (r.result != PACKETRESULT.RESULT_OK)
				return r;
			StageTable table = call.Catalog.FindStage(q.worldId, q.areaId, q.stageId);
			PlayState play = Enter(call, current, PlayMode.Stage, table, q.worldId, q.areaId, q.stageId);
			current.Character.lastEnteredStage = new CharStage { world_id = q.worldId, area_id = q.areaId, stage_id = q.stageId };
			if (table != null)
			{
				r.presets.AddRange(table.Presets);
				AddDropGolds(table, r.enemyDropGolds);
				r.enemyDropRewards.AddRange(table.DropRewards);
				if (table.ClearReward != null)
					r.clear_reward.Add(table.ClearReward);
				r.clear_reward.AddRange(table.RetryClearRewards);
				r.safety_reward = table.SafetyReward;
			}
			r.wallet = call.Account.Wallet;
			return r;
		}

		/// <summary>
		/// A clear gives the gold and experience taken, the drops picked up, the catalog's clear
		/// reward (else the gold taken is the clear reward) and on the first clear its first clear
		/// reward; it starts the stage's occupation gauge (safety_time from now), and the quests
		/// waiting on the stage wait for their reward.
		/// </summary>
		private static object ResultStage(PacketCall call, QResultStage q)
		{
			RResultStage r = new RResultStage();
			CharacterState current = call.Account.Current;
			if (!Entered(current, PlayMode.Stage, q.worldId, q.areaId, q.stageId) || current.Play.ResultGiven)
				r.result = PACKETRESULT.STATUS_NOT_ENTER;
			else if (q.takesGoldSum < 0 || q.takesExpSum < 0)
				r.result = PACKETRESULT.ABNORMAL_VALUES;
			else if (q.takesGoldSum > current.Play.DropGold)
				r.result = PACKETRESULT.CAN_TAKES_GOLD_OVER;
			else
				r.result = CheckDrops(current.Play, q.enemyDropRewards);
			if (r.result != PACKETRESULT.RESULT_OK)
				return r;

			current.Play.ResultGiven = true;
			Character character = current.Character;
			r.quests.AddRange(call.Account.Quests);
			if (q.result == QResultStage.Result.CLEAR)
			{
				StageTable table = call.Catalog.FindStage(q.worldId, q.areaId, q.stageId);
				Economy.Add(call.Catalog, call.Account.Wallet, WalletType.Gold, q.takesGoldSum, call.Now);
				AddExp(call, character, q.takesExpSum);
				foreach (EnemyDropReward drop in q.enemyDropRewards)
					r.drop_item_reward.Add(Economy.Give(call, current, DropReward(call.Catalog, current.Play.DropRewards.Find(d => d.idx == drop.idx))));
				if (table != null && table.ClearReward != null)
					r.clear_reward = Economy.Give(call, current, table.ClearReward);
				else
					r.clear_reward = Economy.WalletReward(WalletType.Gold, q.takesGoldSum);

				dystopia.protocol.stage.Stage info = current.FindStage(q.worldId, q.areaId, q.stageId);
				if (info == null)
				{
					if (table != null && table.FirstClearReward != null)
						r.first_clear_reward = Economy.Give(call, current, table.FirstClearReward);
					info = new dystopia.protocol.stage.Stage();
					info.world_id = q.worldId;
					info.area_id = q.areaId;
					info.stage_id = q.stageId;
					current.Stages.Add(info);
					character.lastClearedStage = new CharStage { world_id = q.worldId, area_id = q.areaId, stage_id = q.stageId };
				}
				info.clear_time = call.Now;
				info.clear_sum++;
				info.safety_time = call.Catalog.SafetySeconds;
				info.safety_rtime = call.Now;
				r.safety_time = info.safety_time;
				r.safety_rtime = info.safety_rtime;
				foreach (Quest quest in call.Account.Quests)
					ProgressQuest(call, current, quest);
			}
			else
			{
				// The client files the clear reward whatever the result: a failed stage's gives nothing.
				r.clear_reward = Economy.WalletReward(WalletType.Gold, 0);
			}
			r.character = character;
			r.wallet = call.Account.Wallet;
			return r;
		}

		private static object RetryStage(PacketCall call, QRetryStage q)
		{
			RRetryStage r = new RRetryStage();
			CharacterState current = call.Account.Current;
			r.result = Entered(current, PlayMode.Stage, q.worldId, q.areaId, q.stageId) ? Economy.Pay(call, q.cost) : PACKETRESULT.STATUS_NOT_ENTER;
			if (r.result == PACKETRESULT.RESULT_OK)
				r.retry_count = ++current.Play.RetryCount;
			r.wallet = call.Account.Wallet;
			return r;
		}

		/// <summary>
		/// The clear reward's next cards as dealt on entry, for the request's cost: ONE_MORE one,
		/// ALL_TAKE two (the client waits for that many more picks).
		/// </summary>
		private static object RetryClearReward(PacketCall call, QRetryClearReward q)
		{
			RRetryClearReward r = new RRetryClearReward();
			CharacterState current = call.Account.Current;
			StageTable table = call.Catalog.FindStage(q.worldId, q.areaId, q.stageId);
			int cards = q.retry_type == QRetryClearReward.RetryType.ALL_TAKE ? 2 : 1;
			if (!Entered(current, PlayMode.Stage, q.worldId, q.areaId, q.stageId) || !current.Play.ResultGiven || !current.HasCleared(q.worldId, q.areaId, q.stageId))
				r.result = PACKETRESULT.STATUS_NOT_ENTER;
			else if (table == null || table.ClearReward == null || current.Play.RetryClearRewardsGiven + cards > table.RetryClearRewards.Count)
				r.result = PACKETRESULT.CLEAR_REWARD_INFO_IS_NONE;
			else
				r.result = Economy.Pay(call, q.cost);
			for (int i = 0; r.result == PACKETRESULT.RESULT_OK && i < cards; i++)
				r.clear_reward.Add(Economy.Give(call, current, table.RetryClearRewards[current.Play.RetryClearRewardsGiven++]));
			r.wallet = call.Account.Wallet;
			return r;
		}

		/// <summary>Clears a stage cleared before without playing it: its drops and rewards for the request's cost.</summary>
		private static object InstantCompleteStage(PacketCall call, QInstantCompleteStage q)
		{
			RInstantCompleteStage r = new RInstantCompleteStage();
			CharacterState current;
			r.result = CanPlay(call, out current);
			dystopia.protocol.stage.Stage info = current == null ? null : current.FindStage(q.worldId, q.areaId, q.stageId);
			if (r.result == PACKETRESULT.RESULT_OK && info == null)
				r.result = PACKETRESULT.BEFORE_STAGE_NOT_CLEARED;
			if (r.result == PACKETRESULT.RESULT_OK)
				r.result = Economy.Pay(call, q.cost);
			if (r.result != PACKETRESULT.RESULT_OK)
			{
				r.wallet = call.Account.Wallet;
				return r;
			}
			StageTable table = call.Catalog.FindStage(q.worldId, q.areaId, q.stageId);
			if (table != null)
			{
				foreach (int gold in table.DropGolds)
					r.drop_gold += gold;
				foreach (EnemyDropReward drop in table.DropRewards)
					r.drop_item_reward.Add(Economy.Give(call, current, DropReward(call.Catalog, drop)));
				if (table.SafetyReward != null)
					r.safety_reward = Economy.Give(call, current, table.SafetyReward);
			}
			Economy.Add(call.Catalog, call.Account.Wallet, WalletType.Gold, r.drop_gold, call.Now);
			if (table != null && table.ClearReward != null)
				r.clear_reward = Economy.Give(call, current, table.ClearReward);
			else
				r.clear_reward = Economy.WalletReward(WalletType.Gold, r.drop_gold);
			info.clear_time = call.Now;
			info.clear_sum++;
			info.safety_time = call.Catalog.SafetySeconds;
			info.safety_rtime = call.Now;
			r.safety_time = info.safety_time;
			r.safety_rtime = info.safety_rtime;
			r.character = current.Character;
			r.quests.AddRange(call.Account.Quests);
			r.wallet = call.Account.Wallet;
			return r;
		}
		#endregion

		#region Infiltrate
		private static object PrepareInfiltrateStage(PacketCall call, QPrepareInfiltrateStage q)
		{
			RPrepareInfiltrateStage r = new RPrepareInfiltrateStage();
			CharacterState current;
			r.result = CanPlay(call, out current);
			if (r.result == PACKETRESULT.RESULT_OK)
				r.result = Economy.Pay(call, q.cost);
			if (r.result == PACKETRESULT.RESULT_OK)
				Enter(call, current, PlayMode.Infiltrate, call.Catalog.FindStage(q.worldId, q.areaId, q.stageId), q.worldId, q.areaId, q.stageId).RoomGuid = q.roomGuid;
			return r;
		}

		private static object EnterInfiltrateStage(PacketCall call, QEnterInfiltrateStage q)
		{
			REnterInfiltrateStage r = new REnterInfiltrateStage();
			CharacterState current;
			r.result = CanPlay(call, out current);
			if (r.result != PACKETRESULT.RESULT_OK)
				return r;
			StageTable table = call.Catalog.FindStage(q.worldId, q.areaId, q.stageId);
			PlayState play = Enter(call, current, PlayMode.Infiltrate, table, q.worldId, q.areaId, q.stageId);
			play.RoomGuid = q.roomGuid;
			if (table != null)
			{
				r.presets.AddRange(table.Presets);
				AddDropGolds(table, r.enemyDropGolds);
				r.enemyDropRewards.AddRange(table.DropRewards);
			}
			r.wallet = call.Account.Wallet;
			r.quests.AddRange(call.Account.Quests);
			return r;
		}

		/// <summary>
		/// The client sends no entry request before an infiltrate result, so the result is checked
		/// against the catalog's drops for the stage (none: no gold may be taken).
		/// </summary>
		private static object ResultInfiltrateStage(PacketCall call, QResultInfiltrateStage q)
		{
			RResultInfiltrateStage r = new RResultInfiltrateStage();
			CharacterState current = call.Account.Current;
			if (current == null)
			{
				r.result = PACKETRESULT.CHARACTER_NOT_MATCHED;
				return r;
			}
			if (!Entered(current, PlayMode.Infiltrate, q.worldId, q.areaId, q.stageId) || current.Play.ResultGiven)
				Enter(call, current, PlayMode.Infiltrate, call.Catalog.FindStage(q.worldId, q.areaId, q.stageId), q.worldId, q.areaId, q.stageId).RoomGuid = q.roomGuid;
			PlayState play = current.Play;
			if (q.takesGoldSum < 0 || q.takesExpSum < 0)
				r.result = PACKETRESULT.ABNORMAL_VALUES;
			else if (q.takesGoldSum > play.DropGold)
				r.result = PACKETRESULT.CAN_TAKES_GOLD_OVER;
			else
				r.result = CheckDrops(play, q.enemyDropRewards);
			if (r.result != PACKETRESULT.RESULT_OK)
				return r;
			play.ResultGiven = true;
			if (q.result == QResultInfiltrateStage.Result.CLEAR)
			{
				Economy.Add(call.Catalog, call.Account.Wallet, WalletType.Gold, q.takesGoldSum, call.Now);
				AddExp(call, current.Character, q.takesExpSum);
				foreach (EnemyDropReward drop in q.enemyDropRewards)
					r.drop_item_reward.Add(Economy.Give(call, current, DropReward(call.Catalog, play.DropRewards.Find(d => d.idx == drop.idx))));
			}
			r.character = current.Character;
			r.wallet = call.Account.Wallet;
			r.quests.AddRange(call.Account.Quests);
			return r;
		}

		private static object RetryInfiltrateStage(PacketCall call, QRetryInfiltrateStage q)
		{
			RRetryInfiltrateStage r = new RRetryInfiltrateStage();
			CharacterState current = call.Account.Current;
			if (current == null)
			{
				r.result = PACKETRESULT.CHARACTER_NOT_MATCHED;
				return r;
			}
			if (!Entered(current, PlayMode.Infiltrate, q.worldId, q.areaId, q.stageId))
				Enter(call, current, PlayMode.Infiltrate, call.Catalog.FindStage(q.worldId, q.areaId, q.stageId), q.worldId, q.areaId, q.stageId);
			r.result = Economy.Pay(call, q.cost);
			if (r.result == PACKETRESULT.RESULT_OK)
				r.retry_count = ++current.Play.RetryCount;
			r.wallet = call.Account.Wallet;
			return r;
		}
		#endregion

		#region Special modes
		private static object EnterGoldenStage(PacketCall call, QEnterGoldenStage q)
		{
			REnterGoldenStage r = new REnterGoldenStage();
			CharacterState current;
			r.result = CanPlay(call, out current);
			if (r.result == PACKETRESULT.RESULT_OK)
				r.result = Economy.Pay(call, q.cost);
			if (r.result != PACKETRESULT.RESULT_OK)
				return r;
			StageTable table = call.Catalog.FindStage(GoldenKey);
			Enter(call, current, PlayMode.Golden, table, 0, 0, 0);
			if (table != null)
			{
				if (table.Presets.Count > 0)
					r.preset = table.Presets[0];
				r.dropGoldInfo.AddRange(table.GoldDrops);
			}
			r.wallet = call.Account.Wallet;
			r.quests.AddRange(call.Account.Quests);
			return r;
		}

		/// <summary>The gold taken must lie between what the kills reported could drop at least and at most.</summary>
		private static object ResultGoldenStage(PacketCall call, QResultGoldenStage q)
		{
			RResultGoldenStage r = new RResultGoldenStage();
			CharacterState current = call.Account.Current;
			StageTable table = call.Catalog.FindStage(GoldenKey);
			if (!Entered(current, PlayMode.Golden) || current.Play.ResultGiven)
			{
				r.result = PACKETRESULT.STATUS_NOT_ENTER;
				return r;
			}
			int preset = table != null && table.Presets.Count > 0 ? table.Presets[0] : 0;
			long least = 0;
			long most = 0;
			foreach (QResultGoldenStage.KillEnemyInfo kill in q.killEnemyInfo)
			{
				REnterGoldenStage.DropGoldInfo drop = table == null ? null : table.GoldDrops.Find(d => d.enemyId == kill.enemyId);
				if (drop == null)
					continue;
				least += (long)drop.dropGoldMin * kill.count;
				most += (long)drop.dropGoldMax * kill.count;
			}
			if (q.entered_preset != preset)
				r.result = PACKETRESULT.ENTERED_PRESET_IS_NOT_MATCHED;
			else if (q.takesGoldSum < 0 || q.takesExpSum < 0)
				r.result = PACKETRESULT.ABNORMAL_VALUES;
			else if (q.takesGoldSum > most)
				r.result = PACKETRESULT.TAKEGOLD_IS_OVER_THAN_KILLINFO;
			else if (q.takesGoldSum < least)
				r.result = PACKETRESULT.TAKEGOLD_IS_UNDER_THAN_KILLINFO;
			if (r.result != PACKETRESULT.RESULT_OK)
				return r;
			current.Play.ResultGiven = true;
			Character character = current.Character;
			Economy.Add(call.Catalog, call.Account.Wallet, WalletType.Gold, q.takesGoldSum, call.Now);
			AddExp(call, character, q.takesExpSum);
			character.golden_record.gain_gold_sum += q.takesGoldSum;
			character.golden_record.biggest_gain_gold = Math.Max(character.golden_record.biggest_gain_gold, q.takesGoldSum);
			r.character = character;
			r.wallet = call.Account.Wallet;
			r.quests.AddRange(call.Account.Quests);
			return r;
		}

		private static object EnterNonstopStage(PacketCall call, QEnterNonstopStage q)
		{
			REnterNonstopStage r = new REnterNonstopStage();
			CharacterState current;
			r.result = CanPlay(call, out current);
			if (r.result == PACKETRESULT.RESULT_OK)
				r.result = Economy.Pay(call, q.cost);
			if (r.result != PACKETRESULT.RESULT_OK)
				return r;
			StageTable table = call.Catalog.FindStage(NonstopKey);
			Enter(call, current, PlayMode.Nonstop, table, 0, 0, 0);
			if (table != null && table.Presets.Count > 0)
				r.preset = table.Presets[0];
			r.wallet = call.Account.Wallet;
			r.quests.AddRange(call.Account.Quests);
			return r;
		}

		/// <summary>Experience taken, and the catalog's clear reward once for each wave cleared.</summary>
		private static object ResultNonstopStage(PacketCall call, QResultNonstopStage q)
		{
			RResultNonstopStage r = new RResultNonstopStage();
			CharacterState current = call.Account.Current;
			if (!Entered(current, PlayMode.Nonstop) || current.Play.ResultGiven)
				r.result = PACKETRESULT.STATUS_NOT_ENTER;
			else if (q.take_exp < 0 || q.kill_count < 0 || q.clear_wave < 0)
				r.result = PACKETRESULT.ABNORMAL_VALUES;
			if (r.result != PACKETRESULT.RESULT_OK)
				return r;
			current.Play.ResultGiven = true;
			Character character = current.Character;
			AddExp(call, character, q.take_exp);
			StageTable table = call.Catalog.FindStage(NonstopKey);
			if (table != null && table.ClearReward != null)
			{
				for (int wave = 0; wave < q.clear_wave; wave++)
					r.nonstop_reward.Add(Economy.Give(call, current, table.ClearReward));
			}
			character.nonstop_record.kill_count = Math.Max(character.nonstop_record.kill_count, q.kill_count);
			r.character = character;
			r.wallet = call.Account.Wallet;
			r.quests.AddRange(call.Account.Quests);
			return r;
		}

		private static object EnterChallengeStage(PacketCall call, QEnterChallengeStage q)
		{
			REnterChallengeStage r = new REnterChallengeStage();
			CharacterState current;
			r.result = CanPlay(call, out current);
			if (r.result == PACKETRESULT.RESULT_OK)
				r.result = Economy.Pay(call, q.cost);
			if (r.result != PACKETRESULT.RESULT_OK)
				return r;
			StageTable table = call.Catalog.FindStage(ChallengeKey);
			Enter(call, current, PlayMode.Challenge, table, 0, 0, 0);
			if (table != null)
			{
				r.presets.AddRange(table.Presets);
				AddDropGolds(table, r.enemyDropGolds);
			}
			r.wallet = call.Account.Wallet;
			r.quests.AddRange(call.Account.Quests);
			return r;
		}

		/// <summary>Gold (up to the drops handed out) and experience; the best round and time are kept for the ranking.</summary>
		private static object ResultChallengeStage(PacketCall call, QResultChallengeStage q)
		{
			RResultChallengeStage r = new RResultChallengeStage();
			CharacterState current = call.Account.Current;
			if (!Entered(current, PlayMode.Challenge) || current.Play.ResultGiven)
				r.result = PACKETRESULT.STATUS_NOT_ENTER;
			else if (q.take_gold < 0 || q.take_exp < 0 || q.clear_time < 0)
				r.result = PACKETRESULT.ABNORMAL_VALUES;
			else if (q.take_gold > current.Play.DropGold)
				r.result = PACKETRESULT.CAN_TAKES_GOLD_OVER;
			if (r.result != PACKETRESULT.RESULT_OK)
				return r;
			current.Play.ResultGiven = true;
			Character character = current.Character;
			Economy.Add(call.Catalog, call.Account.Wallet, WalletType.Gold, q.take_gold, call.Now);
			AddExp(call, character, q.take_exp);
			bool better = !current.ChallengePlayed || q.clear_round > current.ChallengeBestRound
				|| (q.clear_round == current.ChallengeBestRound && q.clear_time < current.ChallengeBestTime);
			if (better)
			{
				current.ChallengePlayed = true;
				current.ChallengeBestRound = q.clear_round;
				current.ChallengeBestTime = q.clear_time;
				character.challenge_record.clear_round = q.clear_round;
				character.challenge_record.clear_time = q.clear_time;
			}
			r.character = character;
			r.wallet = call.Account.Wallet;
			r.quests.AddRange(call.Account.Quests);
			return r;
		}
		#endregion

		#region Training
		private static object TrainingList(PacketCall call, QTrainingList q)
		{
			RTrainingList r = new RTrainingList();
			CharacterState current = call.Account.Current;
			if (current == null)
				r.result = PACKETRESULT.CHARACTER_NOT_MATCHED;
			else if (current.Training != null)
				r.training.Add(current.Training);
			return r;
		}

		private static object EnterTraining(PacketCall call, QEnterTraining q)
		{
			REnterTraining r = new REnterTraining();
			CharacterState current = call.Account.Current;
			if (current == null)
				r.result = PACKETRESULT.CHARACTER_NOT_MATCHED;
			else if (current.Character.status == CharacterStatus.Training)
				r.result = PACKETRESULT.ALREADY_ENTER_TRAINING;
			else if (string.IsNullOrEmpty(q.training_id))
				r.result = PACKETRESULT.REQUEST_PARAMETER_IS_NOT_NORMAL;
			else
				r.result = Economy.Pay(call, q.cost);
			if (r.result == PACKETRESULT.RESULT_OK)
			{
				int seconds;
				call.Catalog.TrainingSeconds.TryGetValue(q.training_id, out seconds);
				Training training = new Training();
				training.training_id = q.training_id;
				training.start_time = call.Now;
				training.end_time = call.Now + seconds;
				training.status = CharacterStatus.Training;
				current.Training = training;
				current.TrainingNotiId = q.noti_id;
				current.Character.status = CharacterStatus.Training;
				r.start_time = training.start_time;
				r.end_time = training.end_time;
				r.noti_id = q.noti_id;
			}
			r.wallet = call.Account.Wallet;
			return r;
		}

		/// <summary>Complete once its time is up, ForceComplete for the request's cost, Cancel for nothing.</summary>
		private static object ResultTraining(PacketCall call, QResultTraining q)
		{
			RResultTraining r = new RResultTraining();
			CharacterState current = call.Account.Current;
			if (current == null)
				r.result = PACKETRESULT.CHARACTER_NOT_MATCHED;
			else if (current.Character.status != CharacterStatus.Training || current.Training == null)
				r.result = PACKETRESULT.TRAINING_STATUS_IS_NOT_TRAINING;
			else if (q.resulttype == ResultType.Complete && current.Training.end_time > call.Now)
				r.result = PACKETRESULT.NOT_END_TIME;
			else if (q.resulttype == ResultType.ForceComplete)
				r.result = Economy.Pay(call, q.cost);
			if (r.result == PACKETRESULT.RESULT_OK)
			{
				int exp;
				if (q.resulttype != ResultType.Cancel && call.Catalog.TrainingExp.TryGetValue(current.Training.training_id, out exp))
					AddExp(call, current.Character, exp);
				current.Training.status = CharacterStatus.Normal;
				current.Character.status = CharacterStatus.Normal;
				r.noti_id = current.TrainingNotiId;
				r.character = current.Character;
				r.quests.AddRange(call.Account.Quests);
			}
			r.wallet = call.Account.Wallet;
			return r;
		}
		#endregion

		#region Duel
		private static object PrepareDuel(PacketCall call, QPrepareDuel q)
		{
			RPrepareDuel r = new RPrepareDuel();
			CharacterState current;
			r.result = CanPlay(call, out current);
			if (r.result == PACKETRESULT.RESULT_OK)
				r.result = Economy.Pay(call, q.cost);
			if (r.result == PACKETRESULT.RESULT_OK)
				Enter(call, current, PlayMode.Duel, null, 0, 0, q.duel_id);
			return r;
		}

		/// <summary>
		/// An AI opponent modelled on another user's character, the one nearest in duel score; with
		/// no other user on this server, on the player's own character.
		/// </summary>
		private static object MatchingAiDuel(PacketCall call, QMatchingAiDuel q)
		{
			RMatchingAiDuel r = new RMatchingAiDuel();
			CharacterState current = call.Account.Current;
			if (!Entered(current, PlayMode.Duel))
			{
				r.result = PACKETRESULT.DUEL_STATUS_IS_NOT_PREPARE;
				return r;
			}
			Account chosenAccount = null;
			CharacterState chosen = null;
			foreach (Account other in call.State.Accounts)
			{
				if (other == call.Account)
					continue;
				foreach (CharacterState state in other.Characters.Values)
				{
					if (chosen == null || Math.Abs(state.DuelScore - current.DuelScore) < Math.Abs(chosen.DuelScore - current.DuelScore))
					{
						chosen = state;
						chosenAccount = other;
					}
				}
			}
			if (chosen == null)
			{
				chosen = current;
				chosenAccount = call.Account;
			}
			current.Play.Opponent = chosenAccount.Uid;
			r.match_character = chosen.Character;
			r.match_user_nickname = chosenAccount.Nickname;
			r.match_user_score = chosen.DuelScore;
			r.wallet = call.Account.Wallet;
			return r;
		}

		private static object ResultDuel(PacketCall call, QResultDuel q)
		{
			RResultDuel r = new RResultDuel();
			CharacterState current = call.Account.Current;
			if (!Entered(current, PlayMode.Duel) || current.Play.ResultGiven)
			{
				r.result = PACKETRESULT.DUEL_STATUS_IS_NOT_PREPARE;
				return r;
			}
			current.Play.ResultGiven = true;
			int change = 0;
			switch (q.result)
			{
				case QResultDuel.DuelResult.WIN:
					current.DuelWin++;
					change = call.Catalog.DuelWinScore;
					break;
				case QResultDuel.DuelResult.DRAW:
					current.DuelDraw++;
					break;
				default:
					current.DuelLose++;
					change = -Math.Min(call.Catalog.DuelLoseScore, current.DuelScore);
					break;
			}
			current.DuelScore += change;
			Character character = current.Character;
			character.duel_record.score = current.DuelScore;
			character.duel_record.duel_count = current.DuelWin + current.DuelDraw + current.DuelLose;
			character.duel_record.win = current.DuelWin;
			r.score = change;
			r.total_score = current.DuelScore;
			r.win = current.DuelWin;
			r.draw = current.DuelDraw;
			r.lose = current.DuelLose;
			r.wallet = call.Account.Wallet;
			return r;
		}
		#endregion
	}
}
