// Stand-in for the game's server (it is not rebuilt): the in-memory state it keeps per account -
// the user, its characters and what each holds, the wallet, quests, gifts and friends. Nothing is
// stored on disk; a restart forgets every account. Every access goes through ServerState.Gate.

namespace GameServerStandIn
{
	using System;
	using System.Collections.Generic;
	using dystopia.protocol.constant;
	using dystopia.protocol.login;
	using Character = dystopia.protocol.character.Character;
	using Skill = dystopia.protocol.character.Skill;
	using CharStage = dystopia.protocol.character.Stage;
	using StageInfo = dystopia.protocol.stage.Stage;
	using Item = dystopia.protocol.item.Item;
	using Quest = dystopia.protocol.quest.Quest;
	using Gift = dystopia.protocol.gift.Gift;
	using Research = dystopia.protocol.research.Research;
	using Training = dystopia.protocol.training.Training;
	using SynapseInventory = dystopia.protocol.synapseinventory.SynapseInventory;
	using SupportShop = dystopia.protocol.shop.SupportShop;

	/// <summary>Every account, found by uid, by login id and by session.</summary>
	public sealed class ServerState
	{
		/// <summary>Held while any handler reads or changes the state.</summary>
		public readonly object Gate = new object();

		private readonly Dictionary<ulong, Account> accounts = new Dictionary<ulong, Account>();
		private readonly Dictionary<string, Account> logins = new Dictionary<string, Account>();
		private readonly Dictionary<string, Account> sessions = new Dictionary<string, Account>();
		private readonly HashSet<ulong> online = new HashSet<ulong>();
		private ulong nextUid = 10001;
		private ulong nextItemUid = 1;
		private ulong nextGiftUid = 1;

		public IEnumerable<Account> Accounts
		{
			get { return accounts.Values; }
		}

		/// <summary>The key a login id is kept under: the registration type and the id.</summary>
		public static string LoginKey(RegistType regType, string accountId)
		{
			return (int)regType + ":" + accountId;
		}

		public Account FindByLogin(RegistType regType, string accountId)
		{
			Account account;
			return logins.TryGetValue(LoginKey(regType, accountId), out account) ? account : null;
		}

		public Account FindByUid(ulong uid)
		{
			Account account;
			return accounts.TryGetValue(uid, out account) ? account : null;
		}

		public Account FindByNickname(string nickname)
		{
			foreach (Account account in accounts.Values)
			{
				if (string.Equals(account.Nickname, nickname, StringComparison.Ordinal))
					return account;
			}
			return null;
		}

		public Account FindBySession(string sessionId)
		{
			Account account;
			return sessionId != null && sessions.TryGetValue(sessionId, out account) ? account : null;
		}

		public Account CreateAccount(string nickname)
		{
			Account account = new Account();
			account.Uid = nextUid++;
			account.Nickname = nickname;
			accounts[account.Uid] = account;
			return account;
		}

		public void AddLogin(Account account, RegistType regType, string accountId)
		{
			logins[LoginKey(regType, accountId)] = account;
			account.Logins.Add(LoginKey(regType, accountId));
		}

		/// <summary>Gives the account a new session id (the old one stops working).</summary>
		public string NewSession(Account account)
		{
			if (account.SessionId != null)
				sessions.Remove(account.SessionId);
			account.SessionId = System.Guid.NewGuid().ToString("N");
			sessions[account.SessionId] = account;
			return account.SessionId;
		}

		/// <summary>Whether the user is logged on to the chat server (the chat server says so).</summary>
		public bool IsOnline(ulong uid)
		{
			return online.Contains(uid);
		}

		public void SetOnline(ulong uid, bool isOnline)
		{
			if (isOnline)
				online.Add(uid);
			else
				online.Remove(uid);
		}

		public ulong NewItemUid()
		{
			return nextItemUid++;
		}

		public ulong NewGiftUid()
		{
			return nextGiftUid++;
		}
	}

	/// <summary>One user: its wallet and its characters, one per slot.</summary>
	public sealed class Account
	{
		public ulong Uid;
		public string Nickname;
		/// <summary>The guest code handed out when a guest account is made.</summary>
		public string UserCode;
		public readonly List<string> Logins = new List<string>();
		public string SessionId;
		public Wallet Wallet;
		/// <summary>Slots open for characters (slots are numbered from 1).</summary>
		public int HaveSlot;
		public int CurrentSlot;
		public readonly SortedDictionary<int, CharacterState> Characters = new SortedDictionary<int, CharacterState>();
		public readonly List<Quest> Quests = new List<Quest>();
		public readonly List<Gift> Gifts = new List<Gift>();
		public readonly List<ulong> Friends = new List<ulong>();
		/// <summary>Friend requests this account sent and that wait for an answer.</summary>
		public readonly List<ulong> RequestsSent = new List<ulong>();
		/// <summary>Friend requests sent to this account.</summary>
		public readonly List<ulong> RequestsReceived = new List<ulong>();
		public int AttendanceTime;
		public int AttendanceSum;
		public readonly List<int> CompletedTutorials = new List<int>();
		public readonly Dictionary<int, SupportShop> SupportShops = new Dictionary<int, SupportShop>();
		public int LastLoginTime;

		public CharacterState Current
		{
			get
			{
				CharacterState state;
				return Characters.TryGetValue(CurrentSlot, out state) ? state : null;
			}
		}
	}

	/// <summary>One character and what belongs to it.</summary>
	public sealed class CharacterState
	{
		/// <summary>The character as the protocol sends it; its items are the equipped copies.</summary>
		public Character Character;
		/// <summary>Every item the character holds, the equipped ones too.</summary>
		public readonly List<Item> Inventory = new List<Item>();
		public readonly SynapseInventory Synapses = new SynapseInventory();
		public readonly List<Research> Researchs = new List<Research>();
		public Training Training;
		/// <summary>The local push id the client gave when the training began.</summary>
		public int TrainingNotiId;
		/// <summary>The stages cleared, in the order they were first cleared.</summary>
		public readonly List<StageInfo> Stages = new List<StageInfo>();
		/// <summary>What the stage or mode being played was given on entry.</summary>
		public PlayState Play;
		/// <summary>A reevaluated item waiting for the player to keep the old or the new stats.</summary>
		public Item PendingReevaluate;
		public int DuelWin;
		public int DuelDraw;
		public int DuelLose;
		public int DuelScore = 1000;
		public bool ChallengePlayed;
		public int ChallengeBestRound;
		public int ChallengeBestTime;

		public Item FindItem(ulong uid)
		{
			foreach (Item item in Inventory)
			{
				if (item.itemuid == uid)
					return item;
			}
			return null;
		}

		public Item FindEquipped(ulong uid)
		{
			foreach (Item item in Character.items)
			{
				if (item.itemuid == uid)
					return item;
			}
			return null;
		}

		public bool HasCleared(int world, int area, int stage)
		{
			return FindStage(world, area, stage) != null;
		}

		public StageInfo FindStage(int world, int area, int stage)
		{
			foreach (StageInfo info in Stages)
			{
				if (info.world_id == world && info.area_id == area && info.stage_id == stage)
					return info;
			}
			return null;
		}
	}

	/// <summary>The mode a character entered, and what the server handed out on entry.</summary>
	public sealed class PlayState
	{
		public PlayMode Mode;
		public int World;
		public int Area;
		public int Stage;
		public string RoomGuid;
		/// <summary>Gold the enemies may drop in all.</summary>
		public int DropGold;
		public readonly List<dystopia.protocol.stage.EnemyDropReward> DropRewards = new List<dystopia.protocol.stage.EnemyDropReward>();
		public int RetryCount;
		public bool ResultGiven;
		/// <summary>Cards of the stage's RetryClearRewards given so far.</summary>
		public int RetryClearRewardsGiven;
		/// <summary>The user an AI duel was matched against.</summary>
		public ulong Opponent;
		public int EnteredAt;
	}

	public enum PlayMode
	{
		Stage,
		Golden,
		Nonstop,
		Challenge,
		Infiltrate,
		Duel,
	}

	/// <summary>A fresh character at level 1, standing before the first stage, knowing its starting skills.</summary>
	internal static class NewCharacters
	{
		public static CharacterState Make(CharacterId id, int slot, string nickname, int skillPoints, List<Skill> startSkills)
		{
			Character character = new Character();
			character.character_id = id;
			character.character_slot = slot;
			character.nickname = nickname;
			character.level = 1;
			character.exp = 0;
			character.status = CharacterStatus.Normal;
			character.lastEnteredStage = new CharStage { world_id = 1, area_id = 1, stage_id = 0 };
			character.lastClearedStage = new CharStage { world_id = 1, area_id = 1, stage_id = 0 };
			character.stack_skill_point = skillPoints;
			character.learn_skill_point = 0;
			if (startSkills != null)
			{
				foreach (Skill skill in startSkills)
					character.skills.Add(new Skill { skill_id = skill.skill_id, skill_category = skill.skill_category });
			}
			character.challenge_record = new dystopia.protocol.record.ChallengeRecord();
			character.duel_record = new dystopia.protocol.record.DuelRecord { score = 1000 };
			character.golden_record = new dystopia.protocol.record.GoldenStageRecord();
			character.nonstop_record = new dystopia.protocol.record.NonstopStageRecord();
			CharacterState state = new CharacterState();
			state.Character = character;
			return state;
		}
	}
}
