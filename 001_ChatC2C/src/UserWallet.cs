using UnityEngine;


using dystopia;
using dystopia.protocol;
using dystopia.protocol.constant;
using dystopia.protocol.reward;


/// <summary>
/// Client-side mirror of the server Wallet: currencies live in the wrapped Wallet, while tickets
/// and buff coupons are kept as separate UserTicket and UserCoupon objects.
/// </summary>
public class UserWallet
{
	Wallet m_wallet;

	public UserTicket recaptureTicket;
	public UserTicket NonStopTicket;
	public UserTicket InfiltrateTicket;
	public UserTicket GoldenTicket;
	public UserTicket ChallengeTicket;
	public UserTicket duelTicket;

	public UserCoupon SubChangeInitCoupon;		//쿠폰 타입 wtype 100 : 변이확률 초기회복
	public UserCoupon SubReinforceInitCoupon;	//쿠폰 타입 wtype 101 : 강화확률 초기회복
	public UserCoupon SafetyCoupon;				//쿠폰 타입 wtype 305 : 안전영역 추가이동

	//쿠폰 타입 wtype 102 : 스테이지 특화 동력세포 사용 횟수 : 공격력
	public UserCoupon StageBuffAPCoupon;
	//쿠폰 타입 wtype 103 : 스테이지 특화 동력세포 사용 횟수 : 방어력
	public UserCoupon StageBuffDPCoupon;
	//쿠폰 타입 wtype 104 : 스테이지 특화 동력세포 사용 횟수 : 간접스킬력
	public UserCoupon StageBuffSPCoupon;
	//쿠폰 타입 wtype 105 : 스테이지 특화 동력세포 사용 횟수 : 자동재생
	public UserCoupon StageBuffAutoCoupon;

	//쿠폰 타입 wtype 201 : 시뮬레이션 특화 동력세포 사용 횟수 : 공격력
	public UserCoupon SimulationBuffAPCoupon;
	//쿠폰 타입 wtype 202 : 시뮬레이션 특화 동력세포 사용 횟수 : 방어력
	public UserCoupon SimulationBuffDPCoupon;
	//쿠폰 타입 wtype 203 : 시뮬레이션 특화 동력세포 사용 횟수 : 간접스킬력
	public UserCoupon SimulationBuffSPCoupon;
	//쿠폰 타입 wtype 204 : 시뮬레이션 특화 동력세포 사용 횟수 : 자동재생
	public UserCoupon SimulationBuffAutoCoupon;

	//쿠폰 타입 wtype 301 : PvP 특화 동력세포 사용 횟수 : 공격력
	public UserCoupon PvPBuffAPCoupon;
	//쿠폰 타입 wtype 302 : PvP 특화 동력세포 사용 횟수 : 방어력
	public UserCoupon PvPBuffDPCoupon;
	//쿠폰 타입 wtype 303 : PvP 특화 동력세포 사용 횟수 : 간접스킬력
	public UserCoupon PvPBuffSPCoupon;
	//쿠폰 타입 wtype 304 : PvP 특화 동력세포 사용 횟수 : 자동재생
	public UserCoupon PvPBuffAutoCoupon;

	/// <summary>
	/// Upper bound on tickets held. The constructors shown here do not receive it.
	/// </summary>
	public int TicketMax = 999;					//인피트레이터 티켓 최대보유량
	/// <summary>
	/// Passed as the cap to every placeholder coupon that SetWallet creates.
	/// </summary>
	public int CouponMax = 99999;				//쿠폰 최대 보유량

	public UserWallet()
	{
	}

	/// <summary>
	/// Replaces the whole wallet with a server snapshot. A null snapshot is logged and ignored, so
	/// the previous state is kept.
	/// </summary>
	public void SetWallet(Wallet wallet)
	{
		if(wallet == null)
		{
			DebugFileLogger.LogError("SetWallet is null");
			return;
		}

		// The gold-change report is skipped on the first call, because there is no old amount to
		// compare against yet.
		if( m_wallet != null)
			TapjoyManager.instance.OnGoldChange(m_wallet.Gold, wallet.Gold);

		m_wallet = wallet;//dys wallet

		//왠지 모르는데 Wallet 이랑 이 클래스 내부에 선언된 변수 값이 틀리다.
		//그래서 나중에 이 클래스 변수에 대입된 값이 
		//Wallet.Gold 값이 다시 초기화 되어 버린다.
		//그걸 해결해 주기 위해 되돌려 준다.
		m_wallet.Gold = wallet.Gold;
		// After the assignment above, m_wallet and wallet are the same object, so these copies
		// leave the values unchanged.
		m_wallet.Cash = wallet.Cash;
		m_wallet.SocialPoint = wallet.SocialPoint;
		m_wallet.DuelMedal = wallet.DuelMedal;
		m_wallet.NonstopMedal = wallet.NonstopMedal;

		// Tickets are rebuilt on every call, so any refills applied locally since the last
		// snapshot are dropped.
		recaptureTicket = new UserTicket(wallet.RecaptureTicket);
		NonStopTicket = new UserTicket(wallet.NonStopTicket);
		InfiltrateTicket = new UserTicket(wallet.InfiltrateTicket);
		GoldenTicket = new UserTicket(wallet.GoldenTicket);
		ChallengeTicket = new UserTicket(wallet.ChallengeTicket);
		duelTicket = new UserTicket(wallet.DuelTicket);

		// Every coupon is cleared first, so a coupon type missing from the list becomes an empty one
		// in the block below, as on the first call. If a type appears twice, the last entry wins.
		SubChangeInitCoupon = SubReinforceInitCoupon = SafetyCoupon = StageBuffAPCoupon = StageBuffDPCoupon = StageBuffSPCoupon = StageBuffAutoCoupon = SimulationBuffAPCoupon = SimulationBuffDPCoupon = SimulationBuffSPCoupon = SimulationBuffAutoCoupon = PvPBuffAPCoupon = PvPBuffDPCoupon = PvPBuffSPCoupon = PvPBuffAutoCoupon = null;
		for (int i = 0; i < wallet.Coupons.Count; ++i)
		{
			// Every coupon type is matched here except SAFETY (305), which is mapped only at the
			// end of this switch, so the order of cases does not matter.
			switch(wallet.Coupons [i].wtype)
			{
			case WalletType.SubChangeInitCoupon:			//	WalletType AUTO=100,		//	스테이지 돌입에 쓰일 쿠폰 1. 변이확률 초기화
				SubChangeInitCoupon = new UserCoupon(wallet.Coupons [i]);
				break;
			case WalletType.SubReinforceInitCoupon:			//	WalletType STRENGTH=101,	//	스테이지 돌입에 쓰일 쿠폰 2. 강화확률 초기화
				SubReinforceInitCoupon = new UserCoupon(wallet.Coupons [i]);
				break;
			case WalletType.StageBuffAPCoupon:				//	WalletType ATTACK=102,		//	스테이지 돌입에 쓰일 쿠폰 3. 특화 동력세포 비활성화 > 공격력
				StageBuffAPCoupon = new UserCoupon(wallet.Coupons [i]);
				break;
			case WalletType.StageBuffDPCoupon:				//	WalletType DEFENCE=103,		//	스테이지 돌입에 쓰일 쿠폰 4. 특화 동력세포 비활성화 > 방어력
				StageBuffDPCoupon = new UserCoupon(wallet.Coupons [i]);
				break;
			case WalletType.StageBuffSPCoupon:				//	WalletType CSKILL=104,		//	스테이지 돌입에 쓰일 쿠폰 5. 특화 동력세포 비활성화 > 간접스킬력
				StageBuffSPCoupon = new UserCoupon(wallet.Coupons [i]);
				break;
			case WalletType.StageBuffAutoCoupon:			//	WalletType SELECT=105,		//	스테이지 돌입에 쓰일 쿠폰 6. 특화 동력세포 비활성화 > 자동재생
				StageBuffAutoCoupon = new UserCoupon(wallet.Coupons [i]);
				break;
			case WalletType.SimulationBuffAPCoupon:			//	WalletType SIMUL_ATTACK=201,//	시뮬레이션 돌입에 쓰일 쿠폰 7. 특화 동력세포 비활성화 > 공격력
				SimulationBuffAPCoupon = new UserCoupon(wallet.Coupons [i]);
				break;
			case WalletType.SimulationBuffDPCoupon:			//	WalletType SIMUL_DEFENCE=202,//	시뮬레이션 돌입에 쓰일 쿠폰 8. 특화 동력세포 비활성화 > 방어력
				SimulationBuffDPCoupon = new UserCoupon(wallet.Coupons [i]);
				break;
			case WalletType.SimulationBuffSPCoupon:			//	WalletType SIMUL_CSKILL=203,//	시뮬레이션 돌입에 쓰일 쿠폰 9. 특화 동력세포 비활성화 > 간접스킬력
				SimulationBuffSPCoupon = new UserCoupon(wallet.Coupons [i]);
				break;
			case WalletType.SimulationBuffAutoCoupon:		//	WalletType SIMUL_SELECT=204,//	시뮬레이션 돌입에 쓰일 쿠폰 10. 특화 동력세포 비활성화 > 자동재생
				SimulationBuffAutoCoupon = new UserCoupon(wallet.Coupons [i]);
				break;
			case WalletType.PvPBuffAPCoupon:					//	WalletType PVP_ATTACK=301,	//	PvP 돌입에 쓰일 쿠폰 1. 특화 동력세포 비활성화 > 공격력
				PvPBuffAPCoupon = new UserCoupon(wallet.Coupons [i]);
				break;
			case WalletType.PvPBuffDPCoupon:					//	WalletType PVP_DEFENCE=302,	//	PvP 돌입에 쓰일 쿠폰 2. 특화 동력세포 비활성화 > 방어력
				PvPBuffDPCoupon = new UserCoupon(wallet.Coupons [i]);
				break;
			case WalletType.PvPBuffSPCoupon:					//	WalletType PVP_CSKILL=303,	//	PvP 돌입에 쓰일 쿠폰 3. 특화 동력세포 비활성화 > 간접스킬력
				PvPBuffSPCoupon = new UserCoupon(wallet.Coupons [i]);
				break;
			case WalletType.PvPBuffAutoCoupon:				//	WalletType PVP_SELECT=304,	//	PvP 돌입에 쓰일 쿠폰 4. 특화 동력세포 비활성화 > 자동재생
				PvPBuffAutoCoupon = new UserCoupon(wallet.Coupons [i]);
				break;
			case WalletType.SafetyCoupon:			//	WalletType SAFETY=305,		//	추가 이동 쿠폰
				SafetyCoupon = new UserCoupon(wallet.Coupons [i]);
				break;
			}
		}

		//쿠폰 생성 추가
		if(SubChangeInitCoupon == null)
		{
			// A missing coupon becomes an empty one (count 0, cap CouponMax), so the callers of
			// GetCoupon and GetWallet can dereference without a null check.
			SubChangeInitCoupon = new UserCoupon(0, CouponMax, WalletType.SubChangeInitCoupon);
		}
		if(SubReinforceInitCoupon == null)
		{
			SubReinforceInitCoupon = new UserCoupon(0, CouponMax, WalletType.SubReinforceInitCoupon);
		}
		if(SafetyCoupon == null)
		{
			SafetyCoupon = new UserCoupon(0, CouponMax, WalletType.SafetyCoupon);
		}

		if(StageBuffAPCoupon == null)
		{
			StageBuffAPCoupon = new UserCoupon(0, CouponMax, WalletType.StageBuffAPCoupon);
		}
		if(StageBuffDPCoupon == null)
		{
			StageBuffDPCoupon = new UserCoupon(0, CouponMax, WalletType.StageBuffDPCoupon);
		}
		if(StageBuffSPCoupon == null)
		{
			StageBuffSPCoupon = new UserCoupon(0, CouponMax, WalletType.StageBuffSPCoupon);
		}
		if(StageBuffAutoCoupon == null)
		{
			StageBuffAutoCoupon = new UserCoupon(0, CouponMax, WalletType.StageBuffAutoCoupon);
		}

		if(SimulationBuffAPCoupon == null)
		{
			SimulationBuffAPCoupon = new UserCoupon(0, CouponMax, WalletType.SimulationBuffAPCoupon);
		}
		if(SimulationBuffDPCoupon == null)
		{
			SimulationBuffDPCoupon = new UserCoupon(0, CouponMax, WalletType.SimulationBuffDPCoupon);
		}
		if(SimulationBuffSPCoupon == null)
		{
			SimulationBuffSPCoupon = new UserCoupon(0, CouponMax, WalletType.SimulationBuffSPCoupon);
		}
		if(SimulationBuffAutoCoupon == null)
		{
			SimulationBuffAutoCoupon = new UserCoupon(0, CouponMax, WalletType.SimulationBuffAutoCoupon);
		}

		if(PvPBuffAPCoupon == null)
		{
			PvPBuffAPCoupon = new UserCoupon(0, CouponMax, WalletType.PvPBuffAPCoupon);
		}
		if(PvPBuffDPCoupon == null)
		{
			PvPBuffDPCoupon = new UserCoupon(0, CouponMax, WalletType.PvPBuffDPCoupon);
		}
		if(PvPBuffSPCoupon == null)
		{
			PvPBuffSPCoupon = new UserCoupon(0, CouponMax, WalletType.PvPBuffSPCoupon);
		}
		if(PvPBuffAutoCoupon == null)
		{
			PvPBuffAutoCoupon = new UserCoupon(0, CouponMax, WalletType.PvPBuffAutoCoupon);
		}

	}

	public int Cash
	{
		// Reads return 0 before the first SetWallet, but writes will throw until a wallet has been
		// set.
		get {if( m_wallet == null ) return 0; return m_wallet.Cash;}
		set {m_wallet.Cash = value;}
	}
	public int Gold
	{
		get {if( m_wallet == null ) return 0; return m_wallet.Gold;}
		// Every gold write is reported to Tapjoy with the old and new amounts before the value is
		// stored.
		set
		{
			TapjoyManager.instance.OnGoldChange(m_wallet.Gold, value);
			m_wallet.Gold = value;
		}
	}
	public int SP
	{
		// Unlike Cash and Gold, this getter has no null guard and throws before SetWallet.
		get {return m_wallet.SocialPoint;}
		set {m_wallet.SocialPoint = value;}
	}
	public int RT
	{
		// The *Time properties return afterTick, which GetTicketRemainTime treats as an absolute
		// UTC time.
		get {if( recaptureTicket == null ) return 0; return recaptureTicket.value;}
	}
	public int RTTime
	{
		get {if( recaptureTicket == null ) return 0; return recaptureTicket.afterTick;}
	}
	public int CT
	{
		get {if( ChallengeTicket == null ) return 0; return ChallengeTicket.value;}
	}
	public int CTTime
	{
		get {if( ChallengeTicket == null ) return 0; return ChallengeTicket.afterTick;}
	}
	public int IT
	{
		get {if( InfiltrateTicket == null ) return 0; return InfiltrateTicket.value;}
	}

	public int ITTime
	{
		get {if( InfiltrateTicket == null ) return 0; return InfiltrateTicket.afterTick;}
	}
	public int DT
	{
		get {if( duelTicket == null ) return 0; return duelTicket.value;}
	}
	public int DTTime
	{
		get {if( duelTicket == null ) return 0; return duelTicket.afterTick;}
	}
	public int NonstopMedal
	{
		get {return m_wallet.NonstopMedal;}
		set {m_wallet.NonstopMedal = value;}
	}
	public int DuelMedal
	{
		get {return m_wallet.DuelMedal;}
		set {m_wallet.DuelMedal = value;}
	}

	public int NT
	{
		get
		{
			return NonStopTicket.value;
		}
	}
	public int GT
	{
		get
		{
			return GoldenTicket.value;
		}
	}
	/// <summary>
	/// ET and ETTime read the same NonStopTicket as NT and NTTime.
	/// </summary>
	public int ET
	{
		get
		{
			return NonStopTicket.value;
		}
	}
	public int NTTime
	{
		get
		{
			return NonStopTicket.afterTick;
		}
	}
	public int GTTime
	{
		get
		{
			return GoldenTicket.afterTick;
		}
	}
	public int ETTime
	{
		get
		{
			return NonStopTicket.afterTick;
		}
	}

	/// <summary>
	/// Modes without their own case fall back to the recapture ticket. Example:
	/// afterTick 1000 at UTC 940 gives 60.
	/// </summary>
	public int GetTicketRemainTime(GamePlayMode playMode)
	{
		switch(playMode)
		{
		case GamePlayMode.Nonstop:
			return NTTime - TimeManager.GetCurrntUTCTime();
		case GamePlayMode.Gold:
			return GTTime - TimeManager.GetCurrntUTCTime();
		case GamePlayMode.Challenge:
			return CTTime - TimeManager.GetCurrntUTCTime();
		case GamePlayMode.PvP_Duel:
			return DTTime - TimeManager.GetCurrntUTCTime();
		default:
			return RTTime - TimeManager.GetCurrntUTCTime();
		}
	}

	/// <summary>
	/// Any mode without its own ticket, including infiltrate, gets the recapture ticket.
	/// </summary>
	public UserTicket GetTicket(GamePlayMode playMode)
	{
		switch(playMode)
		{
		case GamePlayMode.Gold:
			return GoldenTicket;
		case GamePlayMode.Nonstop:
			return NonStopTicket;
		case GamePlayMode.Challenge:
			return ChallengeTicket;
		case GamePlayMode.PvP_Duel:
			return duelTicket;
		default:
			return recaptureTicket;
		}
	}

	/// <summary>
	/// Returns null for non-coupon types.
	/// </summary>
	public UserCoupon GetCoupon(WalletType wType)
	{
		switch (wType)
		{
		case WalletType.SubChangeInitCoupon:
			return SubChangeInitCoupon;
		case WalletType.SubReinforceInitCoupon:
			return SubReinforceInitCoupon;
		case WalletType.StageBuffAPCoupon:
			return StageBuffAPCoupon;
		case WalletType.StageBuffDPCoupon:
			return StageBuffDPCoupon;
		case WalletType.StageBuffSPCoupon:
			return StageBuffSPCoupon;
		case WalletType.StageBuffAutoCoupon:
			return StageBuffAutoCoupon;
		case WalletType.SimulationBuffAPCoupon:
			return SimulationBuffAPCoupon;
		case WalletType.SimulationBuffDPCoupon:
			return SimulationBuffDPCoupon;
		case WalletType.SimulationBuffSPCoupon:
			return SimulationBuffSPCoupon;
		case WalletType.SimulationBuffAutoCoupon:
			return SimulationBuffAutoCoupon;
		case WalletType.PvPBuffAPCoupon:
			return PvPBuffAPCoupon;
		case WalletType.PvPBuffDPCoupon:
			return PvPBuffDPCoupon;
		case WalletType.PvPBuffSPCoupon:
			return PvPBuffSPCoupon;
		case WalletType.PvPBuffAutoCoupon:
			return PvPBuffAutoCoupon;
		case WalletType.SafetyCoupon:
			return SafetyCoupon;
		}

		return null;
	}

	/// <summary>
	/// Applies a single wallet reward locally. Gold also adds to the session's total gold earned.
	/// Unknown types are ignored.
	/// </summary>
	void GetWallet(WalletReward reward)
	{
		switch(reward.wtype)
		{
		case WalletType.Cash:
			Cash += reward.amount;
			break;
		case WalletType.Gold:
			GameGlobal.instance.totalGetGold += reward.amount;
			Gold += reward.amount;
			break;
		case WalletType.ChallengeTicket:
			ChallengeTicket.Refill(reward.amount);
			break;
		case WalletType.GoldenTicket:
			GoldenTicket.Refill(reward.amount);
			break;
		case WalletType.InfiltrateTicket:
			InfiltrateTicket.Refill(reward.amount);
			break;
		case WalletType.NonStopTicket:
			NonStopTicket.Refill(reward.amount);
			break;
		case WalletType.RecaptureTicket:
			recaptureTicket.Refill(reward.amount);
			break;
		case WalletType.DuelTicket:
			duelTicket.Refill(reward.amount);
			break;
		case WalletType.SocialPoint:
			m_wallet.SocialPoint += reward.amount;
			break;
		case WalletType.DuelMedal:
			m_wallet.DuelMedal += reward.amount;
			break;
		case WalletType.NonstopMedal:
			m_wallet.NonstopMedal += reward.amount;
			break;
		case WalletType.SimulationBuffAPCoupon:
			SimulationBuffAPCoupon.AddCount(reward.amount);
			break;
		case WalletType.SimulationBuffDPCoupon:
			SimulationBuffDPCoupon.AddCount(reward.amount);
			break;
		case WalletType.SimulationBuffSPCoupon:
			SimulationBuffSPCoupon.AddCount(reward.amount);
			break;
		case WalletType.SimulationBuffAutoCoupon:
			SimulationBuffAutoCoupon.AddCount(reward.amount);
			break;
		case WalletType.PvPBuffAPCoupon:
			PvPBuffAPCoupon.AddCount(reward.amount);
			break;
		case WalletType.PvPBuffDPCoupon:
			PvPBuffDPCoupon.AddCount(reward.amount);
			break;
		case WalletType.PvPBuffSPCoupon:
			PvPBuffSPCoupon.AddCount(reward.amount);
			break;
		case WalletType.PvPBuffAutoCoupon:
			PvPBuffAutoCoupon.AddCount(reward.amount);
			break;
		case WalletType.SubChangeInitCoupon:
			SubChangeInitCoupon.AddCount(reward.amount);
			break;
		case WalletType.SubReinforceInitCoupon:
			SubReinforceInitCoupon.AddCount(reward.amount);
			break;
		case WalletType.StageBuffAPCoupon:
			StageBuffAPCoupon.AddCount(reward.amount);
			break;
		case WalletType.StageBuffDPCoupon:
			StageBuffDPCoupon.AddCount(reward.amount);
			break;
		case WalletType.StageBuffSPCoupon:
			StageBuffSPCoupon.AddCount(reward.amount);
			break;
		case WalletType.StageBuffAutoCoupon:
			StageBuffAutoCoupon.AddCount(reward.amount);
			break;
		case WalletType.SafetyCoupon:
			SafetyCoupon.AddCount(reward.amount);
			break;
		}
	}

	public override string ToString ()
	{
		return string.Format ("[UserWallet: Cash={0}, Gold={1}, SP={2}, RT={3}, NT={4}, RTTime={5}, NTTime={6}]", Cash, Gold, SP, recaptureTicket, NonStopTicket, RTTime, NTTime);
	}

	/// <summary>
	/// Overwrites the live currencies with fixed values.
	/// </summary>
	public void SetTempWallet()
	{
		m_wallet.Gold = 1278;
		m_wallet.Cash = 37;
		m_wallet.SocialPoint = 99;
	}

	/// <summary>
	/// Applies one server reward to the local state. A null reward is a no-op.
	/// </summary>
	public void GetReward(Reward reward)
	{
		if(reward == null)
			return;

		switch(reward.rewardType)
		{
		case RewardType.RewardItem:
			{
				Item tempItem = null;
				for(int i = 0;i < reward.item.Count;i++)
				{
					tempItem = new Item(reward.item[i]);
					// Items received as rewards are marked NEW before they enter the owned list.
					tempItem.status = ItemOpenType.STANDBY;
					InventoryManager.instance.AddOwnList(tempItem);
				}
			}
			break;
		case RewardType.RewardWallet:
			GetWallet(reward.walletReward);
			break;
		// Skill rewards carry their payload in walletReward, the same as plain wallet rewards.
		case RewardType.REWARD_TYPE_SKILL:
		case RewardType.REWARD_TYPE_SKILL_ITEM:
			GetWallet(reward.walletReward);
			break;
		case RewardType.RewardSynapse:
			Synapse tempSynapse = null;
			tempSynapse = new Synapse(reward.synapse);
			// The count is added to a synapse already in the inventory. If the id is not held, the
			// inventory is set again with the reward's synapse added at its end.
			for(int i = 0; SynapseManager.instance.SynapseInventory != null && i < SynapseManager.instance.SynapseInventory.Count; ++i)
			{
				if(SynapseManager.instance.SynapseInventory [i].id == tempSynapse.id)
				{
					SynapseManager.instance.SynapseInventory [i].synapseCount += tempSynapse.synapseCount;
				}
			}
			if(SynapseManager.instance.SynapseInventory == null || !SynapseManager.instance.SynapseInventory.Exists(s => s.id == tempSynapse.id))
			{
				System.Collections.Generic.List<dystopia.protocol.synapse.Synapse> synapses = (SynapseManager.instance.SynapseInventory ?? new System.Collections.Generic.List<Synapse>()).ConvertAll(s => s.GetProtocolSynapse());
				synapses.Add(reward.synapse);
				SynapseManager.instance.SetSynapseInventory(synapses);
			}
			break;
		case RewardType.REWARD_TYPE_REPORT:
			break;
		}
	}
}
