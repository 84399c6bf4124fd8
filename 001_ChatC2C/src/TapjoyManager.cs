using System.Collections.Generic;
using TapjoyUnity;
using UnityEngine;

public class TapjoyManager : IPacketObserver
{
	public enum CategoryBalance
	{
		FirstPurchase,
		Purchase,
		PlayCharacter,
		EnterStage,
		ClearStage,
		Play10Minute
	}

	public enum CategoryEconomy
	{
		FirstPurchase,
		Purchase,
		LevelUp,
		GoldVariation
	}

	public enum CategoryGrowth
	{
		Login,
		CreateAccount,
		CreateCharacter,
		LevelUp,
		EnterStage,
		ClearStage
	}

	public enum CustomEvent
	{
		Logo,
		PatchComplete,
		EnterTutorial,
		ClearTutorial,
		EnterStage,
		ClearStage,
		EnterLobby
	}

	private const bool m_DebugLog = true;

	private const string colorS = "<color=purple>";

	private const string colorE = "</color>";

	/// <summary>
	/// Passed unchanged to Tapjoy.SetGcmSender by SetGcmSender.
	/// </summary>
	private const string GCM_SENDER_ID = "YOUR_GCM_SENDER_ID";

	private TapjoyController m_TapjoyContoller;

	/// <summary>
	/// When false, the TrackEvent* methods still build and log their parameters but skip the Tapjoy
	/// call; FirstTrackEvent and FirstTrackEventWithStageParams do not read it.
	/// </summary>
	public bool m_DoTrack = true;

	/// <summary>
	/// m_P1 and m_P2 are string parameters shared by every tracking call; each case overwrites the
	/// ones it sends, so they hold the most recent event's values.
	/// </summary>
	private string m_P1 = string.Empty;

	private string m_P2 = string.Empty;

	/// <summary>
	/// m_V1v to m_V3v pair with the keys m_V1k to m_V3k and form the named numeric values passed to
	/// Tapjoy.TrackEvent.
	/// </summary>
	private int m_V1v;

	private int m_V2v;

	private int m_V3v;

	private string m_V1k = string.Empty;

	private string m_V2k = string.Empty;

	private string m_V3k = string.Empty;

	/// <summary>
	/// m_GetGold and m_ConsumeGold are set by OnGoldChange for a single GoldVariation event and
	/// reset to 0 right after it; m_ConsumeGold holds a negative amount.
	/// </summary>
	private int m_GetGold;

	private int m_ConsumeGold;

	/// <summary>
	/// Category used for the one-time milestone events sent by FirstTrackEvent and
	/// FirstTrackEventWithStageParams.
	/// </summary>
	private const string cName_CategoryCheckBreakAway = "1612_CategoryCheckBreakAway";

	private const string str_FirstLogo = "FirstLogo";

	private const string str_FirstPatchComplete = "FirstPatchComplete";

	private const string str_FirstTutorialEnter = "FirstTutorialEnter";

	private const string str_FirstTutorialClear = "FirstTutorialClear";

	private const string str_FirstRecaptureEnter = "FirstRecaptureEnter";

	private const string str_FirstRecaptureClear = "FirstRecaptureClear";

	private const string str_FirstLobbyEnter = "FirstLobbyEnter";

	/// <summary>
	/// These equal the keys FirstTrackEvent builds as "Tapjoy_" plus the event name, e.g.
	/// "Tapjoy_FirstLogo".
	/// </summary>
	private const string pKey_FirstLogo = "Tapjoy_FirstLogo";

	private const string pKey_FirstPatchComplete = "Tapjoy_FirstPatchComplete";

	private const string pKey_FirstTutorialEnter = "Tapjoy_FirstTutorialEnter";

	private const string pKey_FirstTutorialClear = "Tapjoy_FirstTutorialClear";

	private const string pKey_FirstRecapture_x_x_Enter = "Tapjoy_FirstRecaptureEnter";

	private const string pKey_FirstRecapture_x_x_Clear = "Tapjoy_FirstRecaptureClear";

	private const string pKey_FirstLobbyEnter = "Tapjoy_FirstLobbyEnter";

	/// <summary>
	/// The TrackEvent* methods send these category names as matching string literals.
	/// </summary>
	private const string cName_CategoryBalance = "TEST_CategoryBalance";

	private const string cName_CategoryGrowth = "TEST_CategoryGrowth";

	private const string cName_CategoryEconomy = "TEST_CategoryEconomy";

	/// <summary>
	/// Keys for the counters and dates DeleteKeys clears.
	/// </summary>
	private const string pKey_TotalPurchase = "Tapjoy_TotalPurchase";

	private const string pKey_TotalEnterStage = "Tapjoy_TotalEnterStage";

	private const string pKey_TotalClearStage = "Tapjoy_TotalClearStage";

	private const string pKey_CreateAccountTime = "Tapjoy_CreateAccountTime";

	private const string pKey_FirstPurchase = "Tapjoy_FirstPurchase";

	/// <summary>
	/// The slot number is appended, e.g. slot 3 uses "Tapjoy_SelectCharacterTime3".
	/// </summary>
	private const string pKey_SelectCharacterTime = "Tapjoy_SelectCharacterTime";

	/// <summary>
	/// Value names sent beside the numbers; the tracking methods use the same text as literals.
	/// </summary>
	private const string vName_TotalEnterStage = "TotalEnterStage";

	private const string vName_TotalClearStage = "TotalClearStage";

	private const string vName_DaysCreateAccount = "DaysCreateAccount";

	private const string vName_TotalAmount = "TotalAmount";

	private const string vName_Amount = "Amount";

	private const string vName_Get = "Get";

	private const string vName_Consume = "Consume";

	private static TapjoyManager m_instance;

	/// <summary>
	/// Private, so the only instance is the one made by the instance property.
	/// </summary>
	private TapjoyManager()
	{
	}

	/// <summary>
	/// Clears the counters, the account day, the first-purchase flag and the play day for slots 0
	/// to 19; milestone flags written by FirstTrackEvent stay.
	/// </summary>
	public void DeleteKeys()
	{
		PlayerPrefs.DeleteKey(pKey_TotalPurchase);
		PlayerPrefs.DeleteKey(pKey_TotalEnterStage);
		PlayerPrefs.DeleteKey(pKey_TotalClearStage);
		PlayerPrefs.DeleteKey(pKey_CreateAccountTime);
		PlayerPrefs.DeleteKey(pKey_FirstPurchase);
		for (int i = 0; i < 20; i++)
		{
			DeleteSelectCharacterDays(i);
		}
	}

	/// <summary>
	/// Records today's day number for the slot; AtSlotChracterPlayOnDay compares against it.
	/// </summary>
	private void SetSelectCharacterDays(int slotNum)
	{
		string key = pKey_SelectCharacterTime + slotNum;
		int nowDays = GetNowDays();
		PlayerPrefs.SetInt(key, nowDays);
		DebugFileLogger.Log("<color=purple> SetSelectCharacterDays: " + key + " = " + nowDays + "</color>");
	}

	/// <summary>
	/// Returns 0 when nothing is stored, which AtSlotChracterPlayOnDay treats as never played.
	/// </summary>
	public int GetSelectCharacterDays(int slotNum)
	{
		string key = pKey_SelectCharacterTime + slotNum;
		if (!PlayerPrefs.HasKey(key))
		{
			return 0;
		}
		DebugFileLogger.Log("<color=purple>slotNum: " + slotNum + " / GetSelectCharacterTimeTransToDays days : " + PlayerPrefs.GetInt(key) + "</color>");
		return PlayerPrefs.GetInt(key);
	}

	private void DeleteSelectCharacterDays(int slotNum)
	{
		string key = pKey_SelectCharacterTime + slotNum;
		if (PlayerPrefs.HasKey(key))
		{
			PlayerPrefs.DeleteKey(key);
		}
	}

	/// <summary>
	/// Integer division by 86400 (seconds per day) gives a whole day number; for example, 172800
	/// gives day 2 and 172799 gives day 1.
	/// </summary>
	public int GetNowDays()
	{
		int currntUTCTime = TimeManager.GetCurrntUTCTime();
		int days = currntUTCTime / 86400;
		return days;
	}

	/// <summary>
	/// Adds the last purchased item's buy_amount to the stored total; QBuyShop calls it only for
	/// cash items, before the first-purchase check.
	/// </summary>
	private void AddTotalPurchase()
	{
		int totalPurchase = GetTotalPurchase();
		totalPurchase += ShopManager.instance.m_LastPurchaseItem.buy_amount;
		PlayerPrefs.SetInt(pKey_TotalPurchase, totalPurchase);
		DebugFileLogger.Log("<color=purple> AddTotalPurchase : Tapjoy_TotalPurchase : " + totalPurchase + "</color>");
	}

	public int GetTotalPurchase()
	{
		if (!PlayerPrefs.HasKey(pKey_TotalPurchase))
		{
			return 0;
		}
		return PlayerPrefs.GetInt(pKey_TotalPurchase);
	}

	private void AddTotalEnterStage()
	{
		int totalEnterStage = GetTotalEnterStage();
		// The pre-increment stores the new count: with no key, 0 becomes 1 on the first entry.
		PlayerPrefs.SetInt(pKey_TotalEnterStage, ++totalEnterStage);
		DebugFileLogger.Log("<color=purple> AddTotalEnterStage : Tapjoy_TotalEnterStage : " + totalEnterStage + "</color>");
	}

	public int GetTotalEnterStage()
	{
		if (!PlayerPrefs.HasKey(pKey_TotalEnterStage))
		{
			return 0;
		}
		return PlayerPrefs.GetInt(pKey_TotalEnterStage);
	}

	private void AddTotalClearStage()
	{
		int totalClearStage = GetTotalClearStage();
		PlayerPrefs.SetInt(pKey_TotalClearStage, ++totalClearStage);
		DebugFileLogger.Log("<color=purple> AddTotalClearStage : Tapjoy_TotalClearStage : " + totalClearStage + "</color>");
	}

	public int GetTotalClearStage()
	{
		if (!PlayerPrefs.HasKey(pKey_TotalClearStage))
		{
			return 0;
		}
		return PlayerPrefs.GetInt(pKey_TotalClearStage);
	}

	/// <summary>
	/// Writes only when the key is absent, so the account day is fixed by the first login or by the
	/// first GetDaysAfterCreateAccount call, whichever comes first.
	/// </summary>
	private void SetCreateAccountDays()
	{
		if (!PlayerPrefs.HasKey(pKey_CreateAccountTime))
		{
			PlayerPrefs.SetInt(pKey_CreateAccountTime, GetNowDays());
		}
	}

	private int GetCreateAccountDays()
	{
		return PlayerPrefs.GetInt(pKey_CreateAccountTime);
	}

	/// <summary>
	/// Today's day number minus the stored one: stored 19000 and now 19003 gives 3, and the day the
	/// value was first recorded gives 0.
	/// </summary>
	public int GetDaysAfterCreateAccount()
	{
		if (!PlayerPrefs.HasKey(pKey_CreateAccountTime))
		{
			SetCreateAccountDays();
		}
		int createAccountDays = GetCreateAccountDays();
		int days = GetNowDays() - createAccountDays;
		DebugFileLogger.Log("<color=purple> GetDaysAfterCreateAccount : " + days + "</color>");
		return days;
	}

	private void DoneFirstPurchase()
	{
		PlayerPrefs.SetInt(pKey_FirstPurchase, 1);
	}

	/// <summary>
	/// Presence of the key, not its value, marks that a first purchase has been handled.
	/// </summary>
	public bool IsFirstPurchase()
	{
		return !PlayerPrefs.HasKey(pKey_FirstPurchase);
	}

	/// <summary>
	/// Takes the highest level across the current character and the own-character list; returns 0
	/// when there is no current character.
	/// </summary>
	public int GetUserHighestLevel()
	{
		if (GameGlobal.instance.userCharacter == null)
		{
			return 0;
		}
		int highestLevel = GameGlobal.instance.userCharacter.level;
		List<dystopia.protocol.login.OtherCharacter> ownCharacterList = GameGlobal.instance.GetOwnCharacterList();
		foreach (dystopia.protocol.login.OtherCharacter item in ownCharacterList)
		{
			if (highestLevel < item.character.level)
			{
				highestLevel = item.character.level;
			}
		}
		DebugFileLogger.Log("<color=purple> HighestLevel : " + highestLevel + "</color>");
		return highestLevel;
	}

	public static TapjoyManager instance
	{
		get
		{
			// Created on first access.
			if (m_instance == null)
			{
				m_instance = new TapjoyManager();
			}
			return m_instance;
		}
	}

	public void SetTapjoyController(TapjoyController tc)
	{
		m_TapjoyContoller = tc;
	}

	public void SetGcmSender()
	{
		Tapjoy.SetGcmSender(GCM_SENDER_ID);
	}

	/// <summary>
	/// Purchase cases bucket the highest level across characters. LevelUp buckets the current
	/// character's level and adds the purchase total and the days since account creation.
	/// GoldVariation sends the class-based parameters and the gold amounts.
	/// </summary>
	public void TrackEventEconomy(CategoryEconomy cEconomy)
	{
		string category = "TEST_CategoryEconomy";
		string eventName = cEconomy.ToString();
		DebugFileLogger.Log("<color=purple>TrackEventEconomy " + category + " / " + eventName + "</color>");
		switch (cEconomy)
		{
		case CategoryEconomy.FirstPurchase:
		case CategoryEconomy.Purchase:
			// The level is split into tens and ones: level 27 sends p1 "20" and p2 "7".
			GetP1Level10P2Level1(GetUserHighestLevel(), out m_P1, out m_P2);
			m_V1k = "Amount";
			m_V1v = ShopManager.instance.m_LastPurchaseItem.buy_amount;
			DebugFileLogger.Log(string.Format("p1 {0} p2 {1} v1k {2} v1v {3}", m_P1, m_P2, m_V1k, m_V1v));
			if (m_DoTrack)
			{
				Tapjoy.TrackEvent(category, eventName, m_P1, m_P2, m_V1k, m_V1v, null, 0L, null, 0L);
			}
			break;
		case CategoryEconomy.LevelUp:
			GetP1Level10P2Level1(GameGlobal.instance.userCharacter.level, out m_P1, out m_P2);
			m_V1k = "TotalAmount";
			m_V1v = GetTotalPurchase();
			m_V2k = "DaysCreateAccount";
			m_V2v = GetDaysAfterCreateAccount();
			DebugFileLogger.Log(string.Format("p1 {0} p2 {1} v1k {2} v1v {3} v2k {4} v2v {5}", m_P1, m_P2, m_V1k, m_V1v, m_V2k, m_V2v));
			if (m_DoTrack)
			{
				Tapjoy.TrackEvent(category, eventName, m_P1, m_P2, m_V1k, m_V1v, m_V2k, m_V2v, null, 0L);
			}
			break;
		case CategoryEconomy.GoldVariation:
			GetP1LevelP2Class(ref m_P1, ref m_P2);
			// OnGoldChange sets only one of the two amounts, so either Get or Consume is 0.
			DebugFileLogger.Log(string.Format("p1 {0} p2 {1} v1k {2} v1v {3} v2k {4} v2v {5}", m_P1, m_P2, "Get", m_GetGold, "Consume", m_ConsumeGold));
			if (m_DoTrack)
			{
				Tapjoy.TrackEvent(category, eventName, m_P1, m_P2, "Get", m_GetGold, "Consume", m_ConsumeGold, null, 0L);
			}
			break;
		}
	}

	public void TrackEventGrowth(CategoryGrowth cGrowth)
	{
		string category = "TEST_CategoryGrowth";
		string eventName = cGrowth.ToString();
		DebugFileLogger.Log("<color=purple>TrackEventGrowth " + category + " / " + eventName + "</color>");
		switch (cGrowth)
		{
		case CategoryGrowth.Login:
		case CategoryGrowth.CreateAccount:
			if (m_DoTrack)
			{
				// Login and CreateAccount send only the event name with a value of 1.
				Tapjoy.TrackEvent(category, eventName, 1L);
			}
			break;
		case CategoryGrowth.CreateCharacter:
		{
			// The parameter is the last created character ID as text.
			string className = GameGlobal.instance.m_LastCreateCharacterID.ToString();
			DebugFileLogger.Log("p1className " + className);
			if (m_DoTrack)
			{
				Tapjoy.TrackEvent(category, eventName, className, null, 0L);
			}
			break;
		}
		case CategoryGrowth.LevelUp:
			GetP1Level10P2Level1(GameGlobal.instance.userCharacter.level, out m_P1, out m_P2);
			m_V1k = "TotalEnterStage";
			m_V1v = GetTotalEnterStage();
			m_V2k = "TotalClearStage";
			m_V2v = GetTotalClearStage();
			DebugFileLogger.Log(string.Format("p1 {0} p2 {1} v1k {2} v1v {3} v2k {4} v2v {5}", m_P1, m_P2, m_V1k, m_V1v, m_V2k, m_V2v));
			if (m_DoTrack)
			{
				Tapjoy.TrackEvent(category, eventName, m_P1, m_P2, m_V1k, m_V1v, m_V2k, m_V2v, null, 0L);
			}
			break;
		case CategoryGrowth.EnterStage:
		case CategoryGrowth.ClearStage:
			GetP1Level10P2Level1(GameGlobal.instance.userCharacter.level, out m_P1, out m_P2);
			DebugFileLogger.Log(string.Format("p1 {0} p2 {1} ", m_P1, m_P2));
			if (m_DoTrack)
			{
				Tapjoy.TrackEvent(category, eventName, m_P1, m_P2, 0L);
			}
			break;
		}
	}

	/// <summary>
	/// Purchases report the highest-level buckets with stage totals and account age. PlayCharacter
	/// reports the level bucket and character id. Stage events report mode-dependent stage
	/// parameters.
	/// </summary>
	public void TrackEventBalance(CategoryBalance cBalance)
	{
		string category = "TEST_CategoryBalance";
		string eventName = cBalance.ToString();
		DebugFileLogger.Log("<color=purple>TrackEventBalance " + category + " / " + eventName + "</color>");
		switch (cBalance)
		{
		case CategoryBalance.FirstPurchase:
		case CategoryBalance.Purchase:
			GetP1Level10P2Level1(GetUserHighestLevel(), out m_P1, out m_P2);
			m_V1k = "TotalEnterStage";
			m_V1v = GetTotalEnterStage();
			m_V2k = "TotalClearStage";
			m_V2v = GetTotalClearStage();
			m_V3k = "DaysCreateAccount";
			m_V3v = GetDaysAfterCreateAccount();
			DebugFileLogger.Log(string.Format("p1 {0} p2 {1} v1k {2} v1v {3} v2k {4} v2v {5} v3k {6} v3v {7}", m_P1, m_P2, m_V1k, m_V1v, m_V2k, m_V2v, m_V3k, m_V3v));
			if (m_DoTrack)
			{
				Tapjoy.TrackEvent(category, eventName, m_P1, m_P2, m_V1k, m_V1v, m_V2k, m_V2v, m_V3k, m_V3v);
			}
			break;
		case CategoryBalance.PlayCharacter:
			GetP1LevelP2Class(ref m_P1, ref m_P2);
			DebugFileLogger.Log("p1 " + m_P1 + " p2 " + m_P2);
			if (m_DoTrack)
			{
				Tapjoy.TrackEvent(category, eventName, m_P1, m_P2, 0L);
			}
			break;
		case CategoryBalance.EnterStage:
		case CategoryBalance.ClearStage:
			GetStageParams(ref m_P1, ref m_P2);
			DebugFileLogger.Log("p1 " + m_P1 + " p2 " + m_P2);
            if (m_DoTrack)
            {
                Tapjoy.TrackEvent(category, eventName, m_P1, m_P2, 0L);
			}
			break;
		case CategoryBalance.Play10Minute:
			// Play10Minute sends nothing when there is no current character.
			if (!GetP1LevelP2Class(ref m_P1, ref m_P2))
			{
				return;
			}
			DebugFileLogger.Log("p1 " + m_P1 + " p2 " + m_P2);
			if (m_DoTrack)
			{
				Tapjoy.TrackEvent(category, eventName, m_P1, m_P2, 0L);
			}
			break;
		}
	}

	/// <summary>
	/// Level 35 gives "30" and "5"; level 9 gives "0" and "9".
	/// </summary>
	private void GetP1Level10P2Level1(int level, out string p1, out string p2)
	{
		int tens = level / 10;
		int ones = level % 10;
		tens *= 10;
		p1 = tens.ToString();
		p2 = ones.ToString();
	}

	/// <summary>
	/// p1 is the tens bucket of the current level and p2 the character id; returns false and leaves
	/// both strings unchanged when there is no current character.
	/// </summary>
	private bool GetP1LevelP2Class(ref string p1, ref string p2)
	{
		if (GameGlobal.instance.userCharacter == null)
		{
			return false;
		}
		int level = GameGlobal.instance.userCharacter.level;
		int tens = level / 10;
		tens *= 10;
		p1 = tens.ToString();
		p2 = GameGlobal.instance.userCharacter.id.ToString();
		return true;
	}

	/// <summary>
	/// Recapture sends area and stage IDs, and the other modes send the mode name and a stage
	/// value. Any other mode leaves p1 and p2 as passed in, which for the shared fields means the
	/// previous event's values.
	/// </summary>
	private void GetStageParams(ref string p1, ref string p2)
	{
		if (GameGlobal.instance.curSelectPlayMode == GamePlayMode.Recapture)
		{
			p1 = GameGlobal.instance.selectedAreaID.ToString();
			p2 = GameGlobal.instance.selectedStageID.ToString();
		}
		else if (GameGlobal.instance.curSelectPlayMode == GamePlayMode.Nonstop)
		{
			p1 = "Nonstop";
			p2 = JSonDataManager.instance.GetNonstopStageId().ToString();
		}
		else if (GameGlobal.instance.curSelectPlayMode == GamePlayMode.Challenge)
		{
			p1 = "Challenge";
			p2 = "0";
		}
		else if (GameGlobal.instance.curSelectPlayMode == GamePlayMode.Gold)
		{
			p1 = "Gold";
			p2 = JSonDataManager.instance.GetGoldenData().stageLevel.ToString();
		}
	}

	/// <summary>
	/// The user level is the highest across characters, and cohort variable 1 is the current
	/// character's id.
	/// </summary>
	private void SetUserCohort()
	{
		Tapjoy.SetUserLevel(GetUserHighestLevel());
		Tapjoy.SetUserCohortVariable(1, GameGlobal.instance.userCharacter.id.ToString());
		DebugFileLogger.Log("<color=purple> SetUserCohort lv" + GetUserHighestLevel() + " / " + GameGlobal.instance.userCharacter.id.ToString());
	}

	/// <summary>
	/// Plays the level-up sound, then sends the Economy and Growth level-up events and refreshes
	/// the cohort with the new level.
	/// </summary>
	public void OnLevelup()
	{
		SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Efx_LevelUp);
		TrackEventEconomy(CategoryEconomy.LevelUp);
		TrackEventGrowth(CategoryGrowth.LevelUp);
		SetUserCohort();
	}

	/// <summary>
	/// Before 100 and after 70 gives a difference of -30, so m_ConsumeGold becomes -30 and
	/// m_GetGold stays 0. Both are reset after sending, so the next change starts from zero.
	/// </summary>
	public void OnGoldChange(int before, int after)
	{
		int goldDiff = after - before;
		if (goldDiff == 0)
		{
			return;
		}
		if (goldDiff > 0)
		{
			m_GetGold = goldDiff;
		}
		else
		{
			m_ConsumeGold = goldDiff;
		}
		TrackEventEconomy(CategoryEconomy.GoldVariation);
		m_GetGold = 0;
		m_ConsumeGold = 0;
	}

	/// <summary>
	/// True only when a day is stored and today is not later: stored 19000 with today 19000 gives
	/// true, and today 19001 gives false. This limits PlayCharacter to once per slot per day.
	/// </summary>
	private bool AtSlotChracterPlayOnDay(int slotNum)
	{
		int selectCharacterDays = GetSelectCharacterDays(slotNum);
		if (selectCharacterDays != 0 && GetNowDays() - selectCharacterDays <= 0)
		{
			return true;
		}
		return false;
	}

	public override void OnRecieveSuccess(string packetName)
	{
		switch (packetName)
		{
		case "QLogin":
			TrackEventGrowth(CategoryGrowth.Login);
			// Runs after the login event, so the first login day becomes the account day unless an
			// earlier call set it.
			SetCreateAccountDays();
			break;
		case "QGenerateAccount":
			TrackEventGrowth(CategoryGrowth.CreateAccount);
			break;
		case "QMyinfo":
		{
			SetUserCohort();
			int slotNum = GameGlobal.instance.userCharacter.slotNum;
			if (!AtSlotChracterPlayOnDay(slotNum))
			{
				DebugFileLogger.Log("<color=purple>[" + slotNum + "] GetNowDays " + GetNowDays() + " / CharacterTimeDays  " + GetSelectCharacterDays(slotNum) + "</color>");
				SetSelectCharacterDays(slotNum);
				TrackEventBalance(CategoryBalance.PlayCharacter);
			}
			break;
		}
		case "QEnterStage":
		case "QEnterNonstopStage":
		case "QEnterGoldenStage":
		case "QEnterChallengeStage":
			AddTotalEnterStage();
			TrackEventGrowth(CategoryGrowth.EnterStage);
			TrackEventBalance(CategoryBalance.EnterStage);
			// Only the plain stage packet also triggers the one-time milestone event.
			if (packetName == "QEnterStage")
			{
				OnEvent(CustomEvent.EnterStage);
			}
			break;
		case "QResultStage":
		case "QResultNonstopStage":
		case "QResultGoldenStage":
		case "QResultChallengeStage":
			// The clear flag is consumed and reset here, so each clear is counted once.
			if (GameGlobal.instance.m_LastStageClear)
			{
				GameGlobal.instance.m_LastStageClear = false;
				AddTotalClearStage();
				TrackEventGrowth(CategoryGrowth.ClearStage);
				TrackEventBalance(CategoryBalance.ClearStage);
				if (packetName == "QResultStage")
				{
					OnEvent(CustomEvent.ClearStage);
				}
			}
			break;
		case "QBuyShop":
			// Only cash items count. A first cash purchase sends the first-purchase pair and then
			// the regular purchase pair.
			if (ShopManager.instance.IsCashItem(ShopManager.instance.m_LastPurchaseItem))
			{
				AddTotalPurchase();
				if (IsFirstPurchase())
				{
					DoneFirstPurchase();
					TrackEventEconomy(CategoryEconomy.FirstPurchase);
					TrackEventBalance(CategoryBalance.FirstPurchase);
				}
				TrackEventEconomy(CategoryEconomy.Purchase);
				TrackEventBalance(CategoryBalance.Purchase);
			}
			break;
		case "QAddNewCharacter":
		{
			TrackEventGrowth(CategoryGrowth.CreateCharacter);
			break;
		}
		case "QDeleteCharacter":
		{
			int selectSlotNum = GameGlobal.instance.selectSlotNum;
			// Deleting a character forgets that slot's play day, so a new character in the slot is
			// reported again.
			DeleteSelectCharacterDays(selectSlotNum);
			break;
		}
		}
	}

	public void OnEvent(CustomEvent cEvent)
	{
		switch (cEvent)
		{
		case CustomEvent.Logo:
			OnLogo();
			break;
		case CustomEvent.PatchComplete:
			OnPatchComplete();
			break;
		case CustomEvent.EnterTutorial:
			OnEnterTutorial();
			break;
		case CustomEvent.ClearTutorial:
			OnClearTutorial();
			break;
		case CustomEvent.EnterStage:
			OnEnterStage();
			break;
		case CustomEvent.ClearStage:
			OnClearStage();
			break;
		case CustomEvent.EnterLobby:
			OnEnterLobby();
			break;
		}
	}

	/// <summary>
	/// Appends the stage parameters with no separator: in Challenge mode, "key" becomes
	/// "keyChallenge0".
	/// </summary>
	private string AppendStageParams(string key)
	{
		string p = string.Empty;
		string p2 = string.Empty;
		GetStageParams(ref p, ref p2);
		return key + p + p2;
	}

	/// <summary>
	/// The flag is written before the event is sent, so the event is sent only while "Tapjoy_" plus
	/// the name is absent. m_DoTrack is not checked.
	/// </summary>
	private void FirstTrackEvent(string eventName)
	{
		string text = "Tapjoy_" + eventName;
		DebugFileLogger.Log("<color=yellow> " + text + " / " + PlayerPrefs.HasKey(text) + " / 1612_CategoryCheckBreakAway / " + eventName + " </color>");
		if (PlayerPrefs.HasKey(text))
		{
			return;
		}
		PlayerPrefs.SetInt(text, 1);
		Tapjoy.TrackEvent("1612_CategoryCheckBreakAway", eventName, 1L);
	}

	private void FirstTrackEventWithStageParams(string eventName)
	{
		string p = string.Empty;
		string p2 = string.Empty;
		GetStageParams(ref p, ref p2);
		// The key is per stage, e.g. "FirstRecaptureClear_Challenge_0", and has no "Tapjoy_"
		// prefix, so DeleteKeys does not touch it.
		string text = eventName + "_" + p + "_" + p2;
		DebugFileLogger.Log("<color=yellow> " + text + " / " + PlayerPrefs.HasKey(text) + " / 1612_CategoryCheckBreakAway / " + eventName + " </color>");
		if (PlayerPrefs.HasKey(text))
		{
			return;
		}
		PlayerPrefs.SetInt(text, 1);
		Tapjoy.TrackEvent("1612_CategoryCheckBreakAway", eventName, p, p2, 0L);
	}

	private void OnLogo()
	{
		FirstTrackEvent("FirstLogo");
	}

	private void OnPatchComplete()
	{
		FirstTrackEvent("FirstPatchComplete");
	}

	private void OnEnterTutorial()
	{
		FirstTrackEvent("FirstTutorialEnter");
	}

	private void OnClearTutorial()
	{
		FirstTrackEvent("FirstTutorialClear");
	}

	/// <summary>
	/// Stage milestones are keyed per stage, so each distinct stage reports its first entry and
	/// first clear once.
	/// </summary>
	private void OnEnterStage()
	{
		FirstTrackEventWithStageParams("FirstRecaptureEnter");
	}

	private void OnClearStage()
	{
		FirstTrackEventWithStageParams("FirstRecaptureClear");
	}

	private void OnEnterLobby()
	{
		FirstTrackEvent("FirstLobbyEnter");
	}
}
