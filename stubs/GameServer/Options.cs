// Stand-in for the game's server (it is not rebuilt): its settings, and the catalog - what only
// the game's data tables could tell a real server (what a shop product gives, a stage's drops, a
// quest's reward, how long a training takes). The stand-in ships its tables beside it
// (catalog.json: the shipped game data's rows, same ids, keys and values, and a stage's drops and
// clear reward cards, which no client table holds); a JSON file or a test may give another
// catalog. Where the catalog is silent the replies give nothing beyond what the request itself
// carries. The rules that are settings here (start wallet, ticket refill, slot counts) are read
// from the catalog too.

namespace GameServerStandIn
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Text.Json;
	using System.Text.Json.Serialization;
	using dystopia.protocol.constant;
	using Reward = dystopia.protocol.reward.Reward;
	using Notice = dystopia.protocol.notice.Notice;
	using Shop = dystopia.protocol.shop.Shop;
	using Gift = dystopia.protocol.gift.Gift;
	using Quest = dystopia.protocol.quest.Quest;
	using Skill = dystopia.protocol.character.Skill;

	/// <summary>How to start the server.</summary>
	public sealed class GameServerOptions
	{
		/// <summary>The loopback port for HTTP; 0 takes a free one.</summary>
		public int Port;
		/// <summary>The patch files (Config.txt is made from them); null serves none.</summary>
		public string DataFolder;
		/// <summary>Server-side tables and rules; the shipped catalog.json when null.</summary>
		public ServerCatalog Catalog;
		/// <summary>The server's clock; tests may move it on (training and research end by it).</summary>
		public Func<DateTimeOffset> Clock;
		/// <summary>Start the chat and PvP servers.</summary>
		public bool WithRmi = true;
		/// <summary>Where the server writes what it does; Console.Out when null.</summary>
		public TextWriter Log;

		/// <summary>
		/// Settings from the command line (--port N, --data DIR, --catalog FILE) and else from the
		/// environment (GAMESERVER_PORT, GAMESERVER_DATA, GAMESERVER_CATALOG).
		/// </summary>
		public static GameServerOptions FromSettings(string[] args)
		{
			Dictionary<string, string> given = new Dictionary<string, string>();
			for (int i = 0; i + 1 < args.Length; i += 2)
			{
				if (!args[i].StartsWith("--", StringComparison.Ordinal))
					throw new ArgumentException("unknown argument " + args[i] + " (use --port, --data, --catalog)");
				given[args[i].Substring(2)] = args[i + 1];
			}
			if (args.Length % 2 != 0)
				throw new ArgumentException("a value is missing after " + args[args.Length - 1]);

			GameServerOptions options = new GameServerOptions();
			string port = Setting(given, "port", "GAMESERVER_PORT");
			options.Port = string.IsNullOrEmpty(port) ? 0 : int.Parse(port);
			options.DataFolder = Setting(given, "data", "GAMESERVER_DATA");
			string catalog = Setting(given, "catalog", "GAMESERVER_CATALOG");
			options.Catalog = string.IsNullOrEmpty(catalog) ? null : ServerCatalog.Load(catalog);
			return options;
		}

		private static string Setting(Dictionary<string, string> given, string name, string variable)
		{
			string value;
			if (given.TryGetValue(name, out value))
				return value;
			return Environment.GetEnvironmentVariable(variable);
		}
	}

	/// <summary>
	/// A stage's presets, drops and rewards, keyed "world-area-stage" in the catalog (story and
	/// infiltrate stages), or "golden", "nonstop", "challenge" for those modes.
	/// </summary>
	[JsonObjectCreationHandling(JsonObjectCreationHandling.Replace)]
	public sealed class StageTable
	{
		/// <summary>The enemy presets, one for each zone of the stage, in zone order.</summary>
		public List<int> Presets = new List<int>();
		/// <summary>Gold each enemy drops, in the order the client numbers the drops (idx).</summary>
		public List<int> DropGolds = new List<int>();
		/// <summary>Items, synapses or wallet amounts the enemies drop.</summary>
		public List<dystopia.protocol.stage.EnemyDropReward> DropRewards = new List<dystopia.protocol.stage.EnemyDropReward>();
		/// <summary>The golden mode's drops: gold per enemy kind, between a least and a most.</summary>
		public List<dystopia.protocol.stage.REnterGoldenStage.DropGoldInfo> GoldDrops = new List<dystopia.protocol.stage.REnterGoldenStage.DropGoldInfo>();
		public Reward ClearReward;
		/// <summary>
		/// The other cards a clear deals after ClearReward (the client shows five), in the order
		/// QRetryClearReward gives them: ONE_MORE the next one, ALL_TAKE the next two.
		/// </summary>
		public List<Reward> RetryClearRewards = new List<Reward>();
		public Reward FirstClearReward;
		public Reward SafetyReward;
	}

	/// <summary>A synapse slot for sale: where it opens and for how long (0 = for good).</summary>
	[JsonObjectCreationHandling(JsonObjectCreationHandling.Replace)]
	public sealed class SynapseSlotTable
	{
		public SynapseSlot Slot;
		public int Seconds;
	}

	/// <summary>
	/// The server's tables and rules; see the file's head. A JSON file replaces the defaults of the
	/// fields it names; protocol objects in it fill their list fields.
	/// </summary>
	[JsonObjectCreationHandling(JsonObjectCreationHandling.Replace)]
	public sealed class ServerCatalog
	{
		/// <summary>What a new account's wallet holds (tickets start at this many).</summary>
		public Dictionary<WalletType, int> StartWallet = new Dictionary<WalletType, int>
		{
			{ WalletType.Cash, 1000 },
			{ WalletType.Gold, 100000 },
			{ WalletType.RecaptureTicket, 5 },
			{ WalletType.InfiltrateTicket, 5 },
			{ WalletType.GoldenTicket, 5 },
			{ WalletType.ChallengeTicket, 5 },
			{ WalletType.NonStopTicket, 5 },
			{ WalletType.DuelTicket, 5 },
		};
		/// <summary>How tickets refill: up to TicketMax, TicketReplenish every TicketSecondsPerTick.</summary>
		public int TicketMax = 5;
		public int TicketSecondsPerTick = 600;
		public int TicketReplenish = 1;
		public int CouponMax = 99999;
		/// <summary>Character slots a new account has open, and how many it may buy up to.</summary>
		public int StartSlots = 2;
		public int MaxSlots = 5;
		public int StartSkillPoints;
		/// <summary>
		/// The total experience each level starts at, level 1 first (the CharacterExp table's
		/// totalExp: the client counts experience as a running total); none: levels never rise.
		/// </summary>
		public List<int> LevelExp = new List<int>();
		/// <summary>Skill points each level reached adds.</summary>
		public int SkillPointsPerLevel = 1;
		/// <summary>Skill points a skill costs (unlisted skills cost 1).</summary>
		public Dictionary<string, int> SkillPoints = new Dictionary<string, int>();
		/// <summary>The skills a new character knows, by character (its skill tree's free skills).</summary>
		public Dictionary<CharacterId, List<Skill>> StartSkills = new Dictionary<CharacterId, List<Skill>>();
		/// <summary>
		/// Item ids by key name (the client's Item table: key, id); gifts and drops name items by key.
		/// </summary>
		public Dictionary<string, int> ItemKeys = new Dictionary<string, int>();
		/// <summary>Item types by item id, for items the server hands out.</summary>
		public Dictionary<int, ItemType> ItemTypes = new Dictionary<int, ItemType>();
		/// <summary>Gold an item sells for, each (unlisted items sell for nothing).</summary>
		public Dictionary<int, int> SellPrices = new Dictionary<int, int>();
		/// <summary>What an item evolves into (item id to item id).</summary>
		public Dictionary<int, int> Evolutions = new Dictionary<int, int>();
		public int MaxReinforce = 15;
		/// <summary>Inventory size steps bought by QExtendedInventory (the highest extended_id).</summary>
		public int MaxInventoryExtend = 10;
		public Dictionary<string, StageTable> Stages = new Dictionary<string, StageTable>();
		/// <summary>How long a cleared stage's occupation gauge takes to fill (safety_time).</summary>
		public int SafetySeconds = 3600;
		/// <summary>A duel's score change: won, lost (a draw changes nothing).</summary>
		public int DuelWinScore = 10;
		public int DuelLoseScore = 10;
		/// <summary>Experience a finished training gives, by training id.</summary>
		public Dictionary<string, int> TrainingExp = new Dictionary<string, int>();
		/// <summary>What a purchase of a shop id gives.</summary>
		public Dictionary<int, List<Reward>> ShopProducts = new Dictionary<int, List<Reward>>();
		/// <summary>The shop lists the special shop request answers from (by shop_type).</summary>
		public List<Shop> Shops = new List<Shop>();
		public List<Notice> Notices = new List<Notice>();
		/// <summary>Gifts a new account finds in its postbox.</summary>
		public List<Gift> StartGifts = new List<Gift>();
		/// <summary>Quests a new account has, and what each gives and leads to.</summary>
		public List<Quest> StartQuests = new List<Quest>();
		public Dictionary<int, Reward> QuestRewards = new Dictionary<int, Reward>();
		public Dictionary<int, Quest> NextQuests = new Dictionary<int, Quest>();
		/// <summary>The stage ("world-area-stage") whose clear makes a quest wait for its reward.</summary>
		public Dictionary<int, string> QuestStages = new Dictionary<int, string>();
		public Dictionary<int, List<Reward>> TutorialRewards = new Dictionary<int, List<Reward>>();
		/// <summary>How long a training and a research take (unlisted: no time).</summary>
		public Dictionary<string, int> TrainingSeconds = new Dictionary<string, int>();
		public Dictionary<int, int> ResearchSeconds = new Dictionary<int, int>();
		public Dictionary<int, SynapseSlotTable> SynapseSlots = new Dictionary<int, SynapseSlotTable>();
		/// <summary>Synapse slots open without buying.</summary>
		public List<SynapseSlot> FreeSynapseSlots = new List<SynapseSlot> { SynapseSlot.SynapseSlot_1, SynapseSlot.SynapseSlot_2 };
		public int MaxSynapseReinforce = 10;
		public int MaxSynapseEvolution = 5;
		/// <summary>What a daily attendance gives (sent to the postbox); none when null.</summary>
		public Reward AttendanceReward;
		/// <summary>Rank lists are cut into pages of this many.</summary>
		public int RankPageSize = 20;
		/// <summary>Seconds a PvP match request waits for a second player before it fails.</summary>
		public int PvpMatchWaitSeconds = 10;
		/// <summary>
		/// Seconds a PvP match lasts once both players are ready (the client's 3-2-1 and its 60 s
		/// timer); then the one with more HP wins (equal: a draw).
		/// </summary>
		public int PvpMatchSeconds = 65;
		/// <summary>Chat channels are numbered 1 to ChatChannels.</summary>
		public int ChatChannels = 100;

		public static JsonSerializerOptions JsonOptions()
		{
			JsonSerializerOptions options = new JsonSerializerOptions();
			options.IncludeFields = true;
			options.PreferredObjectCreationHandling = JsonObjectCreationHandling.Populate;
			options.Converters.Add(new JsonStringEnumConverter());
			options.ReadCommentHandling = JsonCommentHandling.Skip;
			options.AllowTrailingCommas = true;
			return options;
		}

		/// <summary>A catalog from a JSON file whose names are this class's fields.</summary>
		public static ServerCatalog Load(string path)
		{
			ServerCatalog catalog = JsonSerializer.Deserialize<ServerCatalog>(File.ReadAllText(path), JsonOptions());
			return catalog ?? new ServerCatalog();
		}

		/// <summary>The catalog shipped beside the server (catalog.json).</summary>
		public static ServerCatalog Shipped()
		{
			return Load(Path.Combine(AppContext.BaseDirectory, "catalog.json"));
		}

		/// <summary>The item id a key names; 0 for a key the table doesn't hold.</summary>
		public int ItemId(string key)
		{
			int id;
			return key != null && ItemKeys.TryGetValue(key, out id) ? id : 0;
		}

		/// <summary>The key an item id has; null for an id the table doesn't hold.</summary>
		public string ItemKey(int id)
		{
			foreach (KeyValuePair<string, int> entry in ItemKeys)
			{
				if (entry.Value == id)
					return entry.Key;
			}
			return null;
		}

		public StageTable FindStage(int world, int area, int stage)
		{
			return FindStage(world + "-" + area + "-" + stage);
		}

		public StageTable FindStage(string key)
		{
			StageTable table;
			return Stages.TryGetValue(key, out table) ? table : null;
		}
	}
}
