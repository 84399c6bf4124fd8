/*
 * Holds one reevaluation cost row, matched by world, area and grade. Four cost dictionaries are
 * read by currency name.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

using dystopia.protocol.constant;

public class ReevaluateData
{
	public int world;
	public int area;
	public ItemGrade itemGrade;
	public Dictionary<string, object> reEvaluateChangeCost;
	public Dictionary<string, object> reEvaluateReinforceCost;
	public Dictionary<string, object> changeInitCost;         // 스탯 변경 초기화 비용
	public Dictionary<string, object> reinforceInitCost;      // 강화 비용 초기화 비용
	public ReevaluateData()
	{
	}

	/// <summary>
	/// The array must follow this fixed order: three ints, then four dictionaries at indexes 3 to
	/// 6.
	/// </summary>
	public ReevaluateData(object[] objs)
	{
		world = (int)objs[0];
		area = (int)objs[1];
		itemGrade = (ItemGrade)((int)objs[2]);
		reEvaluateChangeCost = (Dictionary<string, object>)objs[3];
		reEvaluateReinforceCost = (Dictionary<string, object>)objs[4];
		changeInitCost = (Dictionary<string, object>)objs[5];         // 스탯 변경 초기화 비용
		reinforceInitCost = (Dictionary<string, object>)objs[6];      // 강화 비용 초기화 비용
	}

	public bool isMatch(int world,int area ,ItemGrade grade)
	{
		if (this.world.Equals(world))
			if (this.area.Equals(area))
				if (this.itemGrade.Equals(grade))
					return true;

		return false;
	}

	/// <summary>
	/// Each getter looks up the enum member's name as a string, so WalletType.Gold becomes "Gold".
	/// A missing key throws KeyNotFoundException, and the value must be a boxed int for the cast to
	/// succeed.
	/// </summary>
	public int GetReEvaluateChangeCost()
	{
		return (int)reEvaluateChangeCost[WalletType.Gold.ToString()];
	}	
	public int GetReEvaluateReinforceCost()
	{
		return (int)reEvaluateReinforceCost[WalletType.Gold.ToString()];
	}
	public int GetChangeInitCost()
	{
		return (int)changeInitCost[WalletType.SubChangeInitCoupon.ToString()];
	}	
	public int GetReinforceInitCost()
	{
		return (int)reinforceInitCost[WalletType.SubReinforceInitCoupon.ToString()];
	}
}
