using UnityEngine;
using System;

// Char.SkillAndSupportSkillInit 데이터의 내용 중 스킬 Lv & 초기재화량 explanation 데이터를 다루는 클래스.
public class SkillInitData
{
	public int Level;
	public string CostType;
	public int InitCost;

	/// <summary>
	/// Holds one row: skill level and the starting cost for the given currency type.
	/// </summary>
	public SkillInitData(int level, string costType, int initCost)
	{
		this.Level = level;
		this.CostType = costType;
		this.InitCost = initCost;
	}

	public override string ToString()
	{
		return string.Format("[SkillInitData]\n" +
							 "Level: {0}\n" +
							 "CostType: {1}\n" +
							 "InitCost: {2}\n", Level, CostType, InitCost);
	}
}
