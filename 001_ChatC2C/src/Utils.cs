/*
 * Static helpers for the game UI and inventory rules. The formatting methods turn numbers into
 * display text: byte and kilobyte counts into whole megabytes, time parts into zero-padded
 * strings, stat values into plain, percent or localized text, and wallet or item types into icon
 * resource paths. GetLabelMessageWithDot uses a UILabel as a measuring tool to shorten text to a
 * pixel width. The MaximumCheck methods read the shared wallet, inventory and synapse singletons;
 * they return true while there is still room and false once a limit would be reached, and
 * MaximumCheck_Gacha(LimitCheckType) combines the others. CopyComponent clones a component's
 * public fields onto another GameObject.
 */
using UnityEngine;
using dystopia;
using JsonFx.Json;
using System.Collections.Generic;
using dystopia.protocol.constant;

public class Utils {
	static Dictionary<string, int> arb;

	/// <summary>
	/// Integer division truncates twice, so anything under 1 MiB gives 0; 1,572,864 bytes gives
	/// 1536 and then 1.
	/// </summary>
	public static int ConvertBytesToMegabytes (int bytes)
	{
		return ( bytes / 1024) / 1024;
	}
	/// <summary>
	/// The division is done in ulong and only the result is cast to int, so byte counts beyond int
	/// range still convert.
	/// </summary>
	public static int ConvertBytesToMegabytes (ulong bytes)
	{
		return (int)((bytes / 1024) / 1024);
	}	
	
	/// <summary>
	/// Truncates toward zero: 1536 KB gives 1 and 1023 KB gives 0.
	/// </summary>
	public static int ConvertKilobytesToMegabytes (int kilobytes)
	{
		return kilobytes / 1024;
	}

	/// <summary>
	/// The D2 format pads to at least two digits: 7 gives "07", while 123 stays "123".
	/// </summary>
	public static string TwoNum(int num)
	{
		if(num == 0)
		{
			return "00";
		}
		return string.Format("{0:D2}", num);
	}

	/// <summary>
	/// The format string supplies the {0} placeholder, and the value is padded through TwoNum
	/// unless the flag is false. For example, ("{0}s", 5) gives "05s" and ("{0}s", 5, false) gives
	/// "5s".
	/// </summary>
	public static string TimeFormat(string stringFomat, int firstTime , bool isFirstTwoNum= true)
	{
		return string.Format(stringFomat, isFirstTwoNum?TwoNum(firstTime):firstTime.ToString());
	}

	/// <summary>
	/// Same scheme with {0} and {1}, each part padded by its own flag: ("{0}:{1}", 5, 3) gives
	/// "05:03".
	/// </summary>
	public static string TimeFormat(string stringFomat, int firstTime, int secondTime, bool isFirstTwoNum= true, bool isSecondTwoNum = true)
	{

		return string.Format(stringFomat,
		                     isFirstTwoNum?TwoNum(firstTime):firstTime.ToString(),
		                     isSecondTwoNum?TwoNum(secondTime):secondTime.ToString());
	}

	/// <summary>
	/// Three-part form: ("{0}:{1}:{2}", 1, 2, 9) gives "01:02:09". A format string with fewer
	/// placeholders simply ignores the extra arguments.
	/// </summary>
	public static string TimeFormat(string stringFomat, int firstTime, int secondTime, int thirdTime, bool isFirstTwoNum= true, bool isSecondTwoNum = true, bool isThirdTwoNum= true)
	{
		return string.Format(stringFomat,
		                     isFirstTwoNum?TwoNum(firstTime):firstTime.ToString(),
		                     isSecondTwoNum?TwoNum(secondTime):secondTime.ToString(),
		                     isThirdTwoNum?TwoNum(thirdTime):thirdTime.ToString());

	}

	/// <summary>
	/// Removes characters from the end of origin_msg one at a time until its printed width fits
	/// within width minus the two measured widths, then appends "...". The label's text is
	/// overwritten while measuring, so callers set the label from the returned string afterwards. A
	/// width of 0 means no limit, and the message comes back unchanged.
	/// </summary>
	public static string GetLabelMessageWithDot( int width, UILabel _uiLabel ,string origin_msg )
	{
		string subStr ;
		subStr = origin_msg;
			
		// printedSize reflects the current text only after AssumeNaturalSize, so each measurement
		// sets the text first and then resizes.
		_uiLabel.text = string.Empty;
		_uiLabel.AssumeNaturalSize();
		// dotSize holds the printed width of the empty text and emptySize that of "..."; both are
		// subtracted from width to get the budget for the text that comes before the dots.
		int dotSize = (int)(_uiLabel.printedSize.x);
		
		_uiLabel.text ="...";
		_uiLabel.AssumeNaturalSize();
		int emptySize = (int)(_uiLabel.printedSize.x);
		
		_uiLabel.text = subStr;
		_uiLabel.AssumeNaturalSize();
		var messageSize =  _uiLabel.printedSize;
		
		// Example: width 200, dotSize 0 and emptySize 15 give a budget of 185. A 150-pixel message
		// is returned unchanged, while a 240-pixel one goes into the loop.
		if(width == 0)
		{
			return subStr;
		}
		
		if(messageSize.x < width - dotSize - emptySize)
		{
			return subStr;
		}
		
		// Each pass removes one character before measuring again, and the loop stops at the first
		// prefix whose width is at most the budget.
		while (true)
		{
			subStr = subStr.Remove(subStr.Length-1);
			
			_uiLabel.text = subStr;
			_uiLabel.AssumeNaturalSize();
			messageSize = _uiLabel.printedSize;
			
			if ( messageSize.x > width - dotSize - emptySize)
			{
				continue;
			}
			else
			{
				subStr += "...";
				
				_uiLabel.text = subStr;
				_uiLabel.AssumeNaturalSize();
				break;
			}
		}
		
		// The label is left empty here; the trimmed text with its dots exists only in the return
		// value.
		_uiLabel.text = string.Empty; 

		return subStr;
	}

	/// <summary>
	/// Formats a stat for display according to its kind. Flat stats print the raw float. Cooldown
	/// and EPRegen use localized format strings with the value in {0}. CritDmg and the other stats
	/// in its group get "%" appended to the value as it is. Speed is multiplied by 100 and shown
	/// with two decimals, so 0.05 gives "5.00%". EPConReduce, CritProb, ExpUp and GoldUp keep their
	/// value and show two decimals, so 12.5 gives "12.50%". Unlisted stats give an empty string.
	/// </summary>
	public static string subStatToString(StatName statName, float statValue)
	{
		string valueText = string.Empty;

		switch(statName)
		{
			case StatName.Shield: //방어막
			case StatName.PvPShld: //방어막
			case StatName.ShldRegen: //방어막복구
			case StatName.HP: //체력
			case StatName.EP: //기공
			case StatName.Attack: //공격력
			case StatName.PvPAtk: //pvp 공격력
			case StatName.BossDmg: //보스 공격력
			case StatName.CommonDmg: //일반 공격력
			case StatName.DefThru: //데미지 통과 증가
			case StatName.FixedDmg: //고정 공격력
			case StatName.Defence: //방어력
			case StatName.PvPDef: //pvp 방어력
			case StatName.Block: //피해던지기
			case StatName.RangeDmg: //범위 공격력
			case StatName.ReduceDmg: //피격 공격력
			case StatName.AlphaPower:
			case StatName.AlphaResist:
			case StatName.BetaPower:
			case StatName.BetaResist:
			case StatName.GammaPower:
			case StatName.GammaResist:
				{
					valueText = statValue.ToString();
	            }
				break;

			case StatName.Cooldown: //스킬 쿨타임 감소
				{
					valueText = string.Format(LocaleDataManager.instance.GetLabelTextLocale(LABEL_LOCALE.N030_VALUE_SECOND), statValue);
	            }
				break;

			case StatName.CritDmg: //크리 데미지
			case StatName.StunAdd: //기절 증가
			case StatName.KnockDownAdd: //넉다운 증가
			case StatName.KnockUpAdd: //넉업 증가
				{
					valueText = string.Format("{0}%", statValue);
				}
				break;

			case StatName.Speed: //속도
				{
					valueText = string.Format("{0:F2}%", statValue*100f);
				}
				break;

			case StatName.EPConReduce://기공소모량 감소
			case StatName.CritProb: //크리 확률
			case StatName.ExpUp: //경험치 상승
			case StatName.GoldUp: //골드 상승
				{
					valueText = string.Format("{0:F2}%", statValue);
				}
				break;
				
			case StatName.EPRegen://기공회복
				{
					valueText = string.Format(LocaleDataManager.instance.GetUICommonLocale(643), statValue);
				}
				break;

			default:
				{
					valueText = string.Empty;
				}
				break;
		}

		return valueText;
	}

	/// <summary>
	/// Numeric counterpart of subStatToString. Flat stats, Cooldown and EPRegen are truncated
	/// toward zero (12.7 gives 12.0), Speed passes through unchanged, and percentage stats are
	/// divided by 100 (15 gives 0.15). The result is a float even where it was truncated, and
	/// unlisted stats give 0.
	/// </summary>
	public static float subStatPointbyType(StatName statName, float statValue)
	{
		float valueText = 0;
		
		switch(statName)
		{
			case StatName.Shield: //방어막
			case StatName.PvPShld: //방어막
			case StatName.ShldRegen: //방어막복구
			case StatName.HP: //체력
			case StatName.EP: //기공
			case StatName.Attack: //공격력
			case StatName.PvPAtk: //pvp 공격력
			case StatName.BossDmg: //보스 공격력
			case StatName.CommonDmg: //일반 공격력
			case StatName.DefThru: //데미지 통과 증가
			case StatName.FixedDmg: //고정 공격력
			case StatName.Defence: //방어력
			case StatName.PvPDef: //pvp 방어력
			case StatName.Block: //피해던지기
			case StatName.RangeDmg: //범위 공격력
			case StatName.ReduceDmg: //피격 공격력
			case StatName.AlphaPower:
			case StatName.AlphaResist:
			case StatName.BetaPower:
			case StatName.BetaResist:
			case StatName.GammaPower:
			case StatName.GammaResist:
				{
					valueText = (int)statValue;
				}
				break;
				
			case StatName.Cooldown: //스킬 쿨타임 감소
				{
					valueText = (int)statValue;
				}
				break;

			case StatName.Speed: //속도
				{
					valueText = statValue;
				}
				break;
				
			case StatName.CritDmg: //크리 데미지
			case StatName.StunAdd: //기절 증가
			case StatName.KnockDownAdd: //넉다운 증가
			case StatName.KnockUpAdd: //넉업 증가
			case StatName.EPConReduce://기공소모량 감소
			case StatName.CritProb: //크리 확률
			case StatName.ExpUp: //경험치 상승
			case StatName.GoldUp: //골드 상승
				{
					valueText = statValue/100f;
				}
				break;
				
			case StatName.EPRegen://기공회복
				{
					valueText = (int)statValue;
				}
				break;
				
			default:
				{
					valueText = 0;
				}
				break;
		}
		
		return valueText;
	}
	/// <summary>
	/// Applies the display rules by the stat's name string, with case-sensitive matching; an
	/// unknown or differently cased name gives an empty string. Unlike subStatToString, every
	/// percentage group here multiplies by 100. For example, CritDmg 0.5 gives "50%" and CritProb
	/// 0.1234 gives "12.34%". Speed shares the CritDmg group here, so it gets no fixed decimals.
	/// </summary>
	public static string StatPointToString(string statName, float statValue)
	{
		string valueText = string.Empty;

		switch(statName)
		{
		case "Shield": //방어막
		case "PvPShld": //방어막
		case "ShldRegen": //방어막복구
		case "HP": //체력
		case "EP": //기공
		case "Attack": //공격력
		case "PvPAtk": //pvp 공격력
		case "BossDmg": //보스 공격력
		case "CommonDmg": //일반 공격력
		case "DefThru": //데미지 통과 증가
		case "FixedDmg": //고정 공격력
		case "Defence": //방어력
		case "PvPDef": //pvp 방어력
		case "Block": //피해던지기
		case "RangeDmg": //범위 공격력
		case "ReduceDmg": //피격 공격력
		case "AlphaPower":
		case "AlphaResist":
		case "BetaPower":
		case "BetaResist":
		case "GammaPower":
		case "GammaResist":
		{
			valueText = statValue.ToString();
			
		}
		break;

		case "Cooldown": //스킬 쿨타임 감소
		{
			valueText = string.Format(LocaleDataManager.instance.GetLabelTextLocale(LABEL_LOCALE.N030_VALUE_SECOND), statValue);

		}
		break;

		case "CritDmg": //크리 데미지
		case "StunAdd": //기절 증가
		case "KnockDownAdd": //넉다운 증가
		case "KnockUpAdd": //넉업 증가
		case "Speed": //속도
		{
			valueText = string.Format("{0}%", statValue*100f);
		}
		break;

		case "EPConReduce"://기공소모량 감소
		case "CritProb": //크리 확률
		case "ExpUp": //경험치 상승
		case "GoldUp": //골드 상승
		{
			valueText = string.Format("{0:F2}%", statValue*100f);
		}
		break;

		case "EPRegen"://기공회복
		{
			valueText = string.Format(LocaleDataManager.instance.GetUICommonLocale(643), statValue);
		}
		break;
		
		default:
		{
			valueText = string.Empty;
		}
		break;
		}
		
		return valueText;
	}

	/// <summary>
	/// Maps a wallet type to an icon resource path, and the three Auto buff coupons share one icon.
	/// Types with no case get a fixed message string rather than a path.
	/// </summary>
	public static string WalletTypeToIconName(WalletType walletType) {

		switch (walletType) {
		case WalletType.Cash:
			return "GUI/Textures/item/Icon_cashmoney_1";
		case WalletType.Gold:
			return "GUI/Textures/item/Icon_gamemoney_1";
		case WalletType.ChallengeTicket:
			return "GUI/Textures/item/Icon_Energy_Challenge_1";    // 회색
		case WalletType.DuelTicket:
			return "GUI/Textures/item/Icon_Energy_Pvp_1";          // 빨강
		case WalletType.GoldenTicket:
			return "GUI/Textures/item/Icon_Energy_Golden_1";       // 노랑
		case WalletType.InfiltrateTicket:
			return "GUI/Textures/item/Icon_Energy_Infiltration_1"; // 녹색
		case WalletType.NonStopTicket:
			return "GUI/Textures/item/Icon_Energy_Nonstop_1";      // 남색
		case WalletType.RecaptureTicket:
			return "GUI/Textures/item/Icon_Energy_Recapture_1";    // 파랑
		case WalletType.SubChangeInitCoupon:
			return "GUI/Textures/item/Icon_Coupon_Change";          // 튜닝coupon
		case WalletType.SubReinforceInitCoupon:
			return "GUI/Textures/item/Icon_Coupon_Reinforce";          // 강화coupon
		case WalletType.PvPBuffAPCoupon:
			return "GUI/Textures/item/Icon_Coupon_BuffAP_pvp";        // 2배 공격력 pvp
		case WalletType.PvPBuffDPCoupon:
			return "GUI/Textures/item/Icon_Coupon_BuffDP_pvp";        // 2배 방어력 pvp
		case WalletType.PvPBuffSPCoupon:
			return "GUI/Textures/item/Icon_Coupon_BuffSP_pvp";        // 2배 자동  pvp
		case WalletType.PvPBuffAutoCoupon:
			return "GUI/Textures/item/Icon_Buff_BuffAuto";      // 지금 기공 구하기  pvp
		case WalletType.SimulationBuffAPCoupon:
			return "GUI/Textures/item/Icon_Coupon_BuffAP_simul";        // 2배 공격력 simul
		case WalletType.SimulationBuffDPCoupon:
			return "GUI/Textures/item/Icon_Coupon_BuffDP_simul";        // 2배 방어력 simul
		case WalletType.SimulationBuffSPCoupon:
			return "GUI/Textures/item/Icon_Coupon_BuffSP_simul";        // 2배 자동  simul
		case WalletType.SimulationBuffAutoCoupon:
			return "GUI/Textures/item/Icon_Buff_BuffAuto";      // 지금 기공 구하기 simul
		case WalletType.StageBuffAPCoupon:
			return "GUI/Textures/item/Icon_Coupon_BuffAP_stage";        // 2배 공격력 stage
		case WalletType.StageBuffDPCoupon:
			return "GUI/Textures/item/Icon_Coupon_BuffDP_stage";        // 2배 방어력 stage
		case WalletType.StageBuffSPCoupon:
			return "GUI/Textures/item/Icon_Coupon_BuffSP_stage";        // 2배 자동  stage
		case WalletType.StageBuffAutoCoupon:
			return "GUI/Textures/item/Icon_Buff_BuffAuto";      // 지금 기공 구하기 stage	
		case WalletType.ImmediateSP:
			return "GUI/Textures/item/Icon_Coupon_Immediate";  // 지금 기공 구하기
		}
		return "Not Defined WalletType To IconName";
	}

	/// <summary>
	/// Returns false when the current amount plus myCount would reach the cap, so the highest
	/// amount that can be stored is one below it; for example, Gold at 999990 plus 9 reaches 999999
	/// and fails. Caps are 99999 for Cash, coupons and SocialPoint, 999999 for Gold and 999 for
	/// tickets. Passing 0 tests whether the wallet already sits at its cap, and types without a
	/// case, such as ImmediateSP, always pass.
	/// </summary>
	public static bool MaximumCheck_Wallet(WalletType m_walleType, int myCount)
	{
		switch (m_walleType)
		{
		case WalletType.Cash:
			if(GameGlobal.instance.userWallet.Cash+myCount >= 99999)
			{
				return false;
			}
			break;

		case WalletType.Gold:
			if(GameGlobal.instance.userWallet.Gold+myCount >= 999999)
			{
				return false;
			}
			break;
		case WalletType.ChallengeTicket:
			if(GameGlobal.instance.userWallet.ChallengeTicket.value+myCount >= 999)
			{
				return false;
			}
			break;
		case WalletType.DuelTicket:
			if(GameGlobal.instance.userWallet.duelTicket.value+myCount >= 999)
			{
				return false;
			}
			break;

		case WalletType.GoldenTicket:
			if(GameGlobal.instance.userWallet.GoldenTicket.value+myCount >= 999)
			{
				return false;
			}
			break;

		case WalletType.InfiltrateTicket:
			if(GameGlobal.instance.userWallet.InfiltrateTicket.value+myCount >= 999)
			{
				return false;
			}
			break;

		case WalletType.NonStopTicket:
			if(GameGlobal.instance.userWallet.NonStopTicket.value+myCount >= 999)
			{
				return false;
			}
			break;

		case WalletType.RecaptureTicket:
			if(GameGlobal.instance.userWallet.recaptureTicket.value+myCount >= 999)
			{
				return false;
			}
			break;

		case WalletType.SubChangeInitCoupon:
			if(GameGlobal.instance.userWallet.SubChangeInitCoupon.count+myCount >= 99999)
			{
				return false;
			}
			break;
		case WalletType.SubReinforceInitCoupon:
			if(GameGlobal.instance.userWallet.SubReinforceInitCoupon.count+myCount >= 99999)
			{
				return false;
			}
			break;
		case WalletType.PvPBuffAPCoupon:
			if(GameGlobal.instance.userWallet.PvPBuffAPCoupon.count+myCount >= 99999)
			{
				return false;
			}
			break;
		case WalletType.PvPBuffAutoCoupon:
			if(GameGlobal.instance.userWallet.PvPBuffAutoCoupon.count+myCount >= 99999)
			{
				return false;
			}
			break;
		case WalletType.PvPBuffDPCoupon:
			if(GameGlobal.instance.userWallet.PvPBuffDPCoupon.count+myCount >= 99999)
			{
				return false;
			}
			break;
		case WalletType.PvPBuffSPCoupon:
			if(GameGlobal.instance.userWallet.PvPBuffSPCoupon.count+myCount >= 99999)
			{
				return false;
			}
			break;
		case WalletType.SimulationBuffAPCoupon:
			if(GameGlobal.instance.userWallet.SimulationBuffAPCoupon.count+myCount >= 99999)
			{
				return false;
			}
			break;
		case WalletType.SimulationBuffAutoCoupon:
			if(GameGlobal.instance.userWallet.SimulationBuffAutoCoupon.count+myCount >= 99999)
			{
				return false;
			}
			break;
		case WalletType.SimulationBuffDPCoupon:
			if(GameGlobal.instance.userWallet.SimulationBuffDPCoupon.count+myCount >= 99999)
			{
				return false;
			}
			break;
		case WalletType.SimulationBuffSPCoupon:
			if(GameGlobal.instance.userWallet.SimulationBuffSPCoupon.count+myCount >= 99999)
			{
				return false;
			}
			break;
		case WalletType.StageBuffAPCoupon:
			if(GameGlobal.instance.userWallet.StageBuffAPCoupon.count+myCount >= 99999)
			{
				return false;
			}
			break;
		case WalletType.StageBuffAutoCoupon:
			if(GameGlobal.instance.userWallet.StageBuffAutoCoupon.count+myCount >= 99999)
			{
				return false;
			}
			break;
		case WalletType.StageBuffDPCoupon:
			if(GameGlobal.instance.userWallet.StageBuffDPCoupon.count+myCount >= 99999)
			{
				return false;
			}
			break;
		case WalletType.StageBuffSPCoupon:
			if(GameGlobal.instance.userWallet.StageBuffSPCoupon.count+myCount >= 99999)
			{
				return false;
			}
			break;

		case WalletType.SocialPoint:
			if(GameGlobal.instance.userWallet.SP+myCount >= 99999)
			{
				return false;
			}
			break;
		}

		return true;
	}

	/// <summary>
	/// Checks whether myCount of the item can be added. Materials stack up to 9999 per slot: an
	/// owned material needs no new slot while its total stays within 9999, and otherwise it needs
	/// one. Every other item takes one slot per unit, so the owned count plus myCount must stay
	/// below the slot count.
	/// </summary>
	public static bool MaximumCheck_Item(string ItemKey, int myCount)
	{
		ItemData item = JSonDataManager.instance.GetItemDataWithKey(ItemKey);

		// 겹치는 아이템 체크
		if(item.type == ItemType.Material)
		{
			// The lookup is by item id, so null means this material is not owned yet.
			Item check = InventoryManager.instance.GetOwnItemInfoById(item.itemID);
			if(check == null)	// 새로운 재료
			{
				DebugFileLogger.Log("new Material! ");
				// A new slot is allowed only if the owned count plus one stays below the slot
				// count: 48 items in 50 slots passes, while 49 fails.
				if( InventoryManager.instance.GetOwnItemCount()+1 >= InventoryManager.instance.InvenSlotCount)
				{
					return false;
				}
			}
			else //기존에 있는 재료
			{
				DebugFileLogger.Log("Aleady Material!");
				if(check.count <= 9999)
				{
					// Example: 9990 owned plus 9 gives 9999 and fits the existing stack, while
					// plus 10 overflows and falls through to the slot test.
					if(check.count + myCount <= 9999)
					{
						DebugFileLogger.Log("Aleady Material! change count");
						return true;
					}	
					// 하나의 칸이 다 차고 하나가 더 넘어가는 경우
					if( InventoryManager.instance.GetOwnItemCount()+1 >= InventoryManager.instance.InvenSlotCount)
					{
						DebugFileLogger.Log("Aleady Material! change count, Add another Material");
						return false;
					}				
				}
				else
				{
					// 혹시나 하나의 칸이 한도량을 넘어간 경우..
					if( InventoryManager.instance.GetOwnItemCount()+1 >= InventoryManager.instance.InvenSlotCount)
					{
						DebugFileLogger.Log("Aleady Material! Add another Material");
						return false;
					}
				}
			}
		}
		else	// 겹치지 않는다.
		{
			// 들어갈 공간이 있는 지 확인
			if(InventoryManager.instance.GetOwnItemCount()+myCount >= InventoryManager.instance.InvenSlotCount)
			{
				return false;
			}
		}

		return true;
	}

	/// <summary>
	/// Uses &gt; rather than &gt;=, so a draw that exactly fills the inventory passes; for example,
	/// 48 owned plus 2 with 50 slots is allowed.
	/// </summary>
	public static bool MaximumCheck_Gatcha(int myCount)
	{
		if(InventoryManager.instance.GetOwnItemCount()+myCount > InventoryManager.instance.InvenSlotCount)
		{
			return false;
		}

		return true;
	}

	/// <summary>
	/// An id of -1 checks every synapse entry; any other id checks only the entries with that id,
	/// and an id with no entry passes. The check fails when an entry's count plus myCount reaches
	/// 999999.
	/// </summary>
	public static bool MaximumCheck_Synapse(int synapseId, int myCount)
	{
		int count = SynapseManager.instance.SynapseInventory.Count;
		// 전체 실핵을 체크하는 경우
		if(synapseId == -1)
		{
			for(int i = 0 ; i < count ; i ++)
			{
				if(SynapseManager.instance.SynapseInventory[i].synapseCount + myCount >= 999999)
				{
					return false;
				}
			}

		}
		// 특정 실핵
		else
		{
			for(int i = 0 ; i < count ; i ++)
			{
				if(SynapseManager.instance.SynapseInventory[i].id == synapseId)
				{
					if(SynapseManager.instance.SynapseInventory[i].synapseCount + myCount >= 999999)
					{
						return false;
					}
				}
			}
		}

		return true;
	}

	/// <summary>
	/// Returns true while there is room and false when any checked limit is already reached, with
	/// every wallet check passing 0 as myCount. AllCheck calls this method once per category, and
	/// &amp;&amp; stops at the first false. Check types not listed below leave the result true.
	/// </summary>
	public static bool MaximumCheck_Gacha(LimitCheckType checkType)
	{
		bool maxOver = true;

		// 전체 다 체크
		if(checkType == LimitCheckType.AllCheck)
		{
			maxOver = MaximumCheck_Gacha(LimitCheckType.GoldCheck) &&
				MaximumCheck_Gacha(LimitCheckType.CouponCheck) &&
				MaximumCheck_Gacha(LimitCheckType.CashCheck) &&
				MaximumCheck_Gacha(LimitCheckType.ItemCheck) &&
				MaximumCheck_Gacha(LimitCheckType.TicketCheck) &&
				MaximumCheck_Gacha(LimitCheckType.SPCheck) &&
				MaximumCheck_Gacha(LimitCheckType.SynapseCheck) &&
				MaximumCheck_Gacha(LimitCheckType.LIMIT_CHECK_TICEKT_COUPON);

		}
		else
		{
			switch (checkType)
			{
			// 캐시
			case LimitCheckType.CashCheck:
				maxOver = MaximumCheck_Wallet(WalletType.Cash, 0);
				break;
			// 쿠폰
			case LimitCheckType.CouponCheck:
				// ImmediateSP has no case in MaximumCheck_Wallet, so it always passes and adds
				// nothing to this check.
				maxOver =	MaximumCheck_Wallet(WalletType.PvPBuffAPCoupon, 0) &&
						MaximumCheck_Wallet(WalletType.PvPBuffAutoCoupon, 0) &&
						MaximumCheck_Wallet(WalletType.PvPBuffDPCoupon, 0) &&
						MaximumCheck_Wallet(WalletType.PvPBuffSPCoupon, 0) &&
						MaximumCheck_Wallet(WalletType.ImmediateSP, 0) &&
						MaximumCheck_Wallet(WalletType.SimulationBuffAPCoupon, 0) &&
						MaximumCheck_Wallet(WalletType.SimulationBuffAutoCoupon, 0) &&
						MaximumCheck_Wallet(WalletType.SimulationBuffDPCoupon, 0) &&
						MaximumCheck_Wallet(WalletType.SimulationBuffSPCoupon, 0) &&
						MaximumCheck_Wallet(WalletType.StageBuffAPCoupon, 0) &&
						MaximumCheck_Wallet(WalletType.StageBuffAutoCoupon, 0) &&
						MaximumCheck_Wallet(WalletType.StageBuffDPCoupon, 0) &&
						MaximumCheck_Wallet(WalletType.StageBuffSPCoupon, 0) &&
						MaximumCheck_Wallet(WalletType.SubReinforceInitCoupon, 0) &&
						MaximumCheck_Wallet(WalletType.SubChangeInitCoupon, 0) ? true : false;
				break;
			// 골드
			case LimitCheckType.GoldCheck:
				maxOver = MaximumCheck_Wallet(WalletType.Gold, 0);
				break;
			// 인벤토리
			case LimitCheckType.ItemCheck:
				// Needs at least one free slot: 49 items in 50 slots passes, while 50 fails.
				maxOver = InventoryManager.instance.GetOwnItemCount() < InventoryManager.instance.InvenSlotCount ? true : false;
				break;
			// 튜닝/강화 쿠폰
			case LimitCheckType.LIMIT_CHECK_TICEKT_COUPON:
				maxOver = MaximumCheck_Wallet(WalletType.SubReinforceInitCoupon, 0) && MaximumCheck_Wallet(WalletType.SubChangeInitCoupon, 0) ? true : false;
				break;
			// SP
			case LimitCheckType.SPCheck:
				maxOver = MaximumCheck_Wallet(WalletType.SocialPoint, 0);
				break;
			// 실핵
			case LimitCheckType.SynapseCheck:
				maxOver = MaximumCheck_Synapse(-1, 0);
				break;
			// 티켓
			case LimitCheckType.TicketCheck:
				maxOver = 	MaximumCheck_Wallet(WalletType.ChallengeTicket, 0) &&
						MaximumCheck_Wallet(WalletType.DuelTicket, 0) &&
						MaximumCheck_Wallet(WalletType.GoldenTicket, 0) &&
						MaximumCheck_Wallet(WalletType.InfiltrateTicket, 0) &&
						MaximumCheck_Wallet(WalletType.NonStopTicket, 0) &&
						MaximumCheck_Wallet(WalletType.RecaptureTicket, 0) ? true : false;
				break;
			}
		}
		return maxOver;
	}

	/// <summary>
	/// Returns a format string whose {0} the caller fills in, and each MAX value shares the icon of
	/// the type listed with it. Other types get a fixed message string.
	/// </summary>
	public static string ItemTypeToBGIconName(ItemType itemType) {
		switch (itemType) {
		case ItemType.Weapon:
		case ItemType.WEAPON_MAX:
			return "GUI/Textures/item/Icon_{0}_Weapon_W0A0_1";
		case ItemType.Head:
		case ItemType.SUIT_MAX:
			return "GUI/Textures/item/Icon_{0}_Head_W0A0_1";
		case ItemType.Suit:
		case ItemType.Equip_Armor_MAX:
			return "GUI/Textures/item/Icon_{0}_Suit_W0A0_1";
		}

		return "Not Defined ItemType To IconName";
	}

	/// <summary>
	/// Adds a new component of the original's runtime type to destination and copies each field by
	/// reflection. GetFields without binding flags returns only public fields, so properties and
	/// non-public fields are not copied and keep the new component's defaults.
	/// </summary>
	public static T CopyComponent<T>(T original, GameObject destination) where T : Component
	{
		System.Type type = original.GetType();
		Component copy = destination.AddComponent(type);
		System.Reflection.FieldInfo[] fields = type.GetFields();
		foreach (System.Reflection.FieldInfo field in fields)
		{
			field.SetValue(copy, field.GetValue(original));
		}
		return copy as T;
	}
}
