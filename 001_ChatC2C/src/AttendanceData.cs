/*
 * Holds one day's attendance entry and its reward, which may be a wallet reward, an inventory item
 * with its item data, or a set of gacha entries. It works out the count and icon path shown in the
 * calendar from whichever of these is present.
 */
using System.Collections.Generic;
using dystopia.protocol.constant;
using UnityEngine;

public class AttendanceData
{
	public int AttendanceSum;//출석일
	/* 패킷에서 이들중 하나를 제공한다면 클라에선 switch문으로 처리해주면 된다 */
	public RewardData AttendanceReward;//직접적인 보상(Wallet) 정보(보상 예:Gold)
	public Item RewardItem;//실제 아이템의 인벤토리 정보(char_id & item_id)
	public ItemData RewardItemData;//해당 아이템의 정보
	public Dictionary<string,string> RewardGacha;//보상이 랜덤 가차일 경우(tag가챠 등)
	public int RewardGachaCount;//보상으로 몇번의 가차가 지급되는지

	public bool Receive;

	public AttendanceData(int attendanceSum, RewardData attendaceReward,
		Item rewardItem, ItemData rewardItemData, Dictionary<string, string> rewardGacha)
	{
		AttendanceSum = attendanceSum;
		AttendanceReward = attendaceReward;
		RewardItem = rewardItem;
		RewardItemData = rewardItemData;
		// RewardGacha is still unset here, so this always creates a new dictionary. The passed
		// entries are then copied in, and RewardGachaCount ends as the number copied; two entries
		// give 2.
		if (RewardGacha == null)
			RewardGacha = new Dictionary<string, string>();
		else
			RewardGacha.Clear();
		if (rewardGacha != null)
		{
			foreach (KeyValuePair<string, string> pair in rewardGacha)
			{
				RewardGacha.Add(pair.Key, pair.Value);
				RewardGachaCount++;
			}
		}
	}

	/// <summary>
	/// Checks the item, then the wallet, then the gacha, in that order. For a wallet reward it
	/// returns the value of the first dictionary entry, and an empty wallet dictionary yields 0
	/// without reaching the gacha branch.
	/// </summary>
	public int RewardCount
	{
		get
		{
			if (RewardItem != null)
			{
				return RewardItem.count;
			}
			else if (AttendanceReward != null && AttendanceReward.reward != null)
			{
				foreach (KeyValuePair<WalletType, int> pair in AttendanceReward.reward)
				{
					return pair.Value;
				}
			}
			else if (RewardGacha != null)
			{
				return RewardGachaCount;
			}
			return 0;
		}
	}

	public string RewardItemIconName
	{
		get
		{
			if (RewardItem != null)
			{
				string iconpath = "GUI/Textures/item/{0}";
				return string.Format(iconpath, RewardItemData.iconName);
			}
			else if (AttendanceReward != null && AttendanceReward.reward != null)
			{
				foreach (KeyValuePair<WalletType, int> pair in AttendanceReward.reward)
					return Utils.WalletTypeToIconName( pair.Key );
			}
			else if (RewardGacha != null && RewardGachaCount > 0)
			{
				return "GUI/Textures/cool_red";
			}
			return "GUI/Textures/black";
		}
	}

	public override string ToString()
	{
		return string.Format(
			"[AttendanceData]\n"+
			"AttendanceSum: {0}\n"+
			"AttendanceReward: {1}\n",
			AttendanceSum.ToString(),
			AttendanceReward.ToString()
		);
	}
}
