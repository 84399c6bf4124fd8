/*
 * Holds one transfer cost row, matched by world, area and grade, with a gold cost dictionary and a
 * material dictionary read by the getters.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

using dystopia.protocol.constant;

public class TransferData
{
	public int world;
	public int area;
	public ItemGrade itemGrade;
	public Dictionary<string, object> TransferCost;          // 계승 역할
	public Dictionary<string, object> TrasnferMaterial;		 // 계승 재료 디테일 정보
		
	public TransferData()
	{
		
	}

	public TransferData(object[] objs)
	{
		world = (int)objs[0];
		area = (int)objs[1];
		itemGrade = (ItemGrade)((int)objs[2]);
		TransferCost = (Dictionary<string, object>)objs[3];
		TrasnferMaterial = (Dictionary<string, object>)objs[4];
	}

	public bool isMatch(int world,int area ,ItemGrade grade)
	{
		if (this.world.Equals(world))
			if (this.area.Equals(area))
				if (this.itemGrade.Equals(grade))
					return true;
		
		return false;
	}

	public int GetTrasnferCost()
	{
		return (int)TransferCost[WalletType.Gold.ToString()];
		
	}

	/// <summary>
	/// Reads the value under the last key the loop enumerates. With one entry, that is that entry's
	/// count.
	/// </summary>
	public int GetTransferMaterialNum()
	{
		string MatType = string.Empty;
		
		foreach(var type in TrasnferMaterial)
		{
			MatType = type.Key;
		}
		
		return (int)TrasnferMaterial[MatType]; 
	}

	/// <summary>
	/// Returns the same last enumerated key that GetTransferMaterialNum uses for its lookup.
	/// </summary>
	public string GetTransferMaterialName()
	{
		string MatType = string.Empty;
		
		foreach(var type in TrasnferMaterial)
		{
			MatType = type.Key;
		}
		
		return MatType;
	}


}
