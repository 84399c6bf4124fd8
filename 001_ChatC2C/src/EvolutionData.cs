/*
 * Holds one evolution-cost row built from a positional object array of world, area, grade and cost
 * dictionary; isMatch finds the row for a world/area/grade triple and GetEvolutionCost reads its
 * "Gold" entry.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

using dystopia.protocol.constant;

public class EvolutionData
{
	public int world;
	public int area;
	public ItemGrade itemGrade;
	public Dictionary<string, object> evolutionCost;

	public EvolutionData(object[] objs)
	{
		world = (int)objs[0];
		area = (int)objs[1];
		itemGrade = (ItemGrade)((int)objs[2]);
		evolutionCost = (Dictionary<string, object>)objs[3];
	}

	public bool isMatch(int world,int area ,ItemGrade grade)
	{
		if (this.world.Equals(world))
			if (this.area.Equals(area))
				if (this.itemGrade.Equals(grade))
					return true;

		return false;
	}

	public int GetEvolutionCost()
	{
		return (int)evolutionCost["Gold"];
	}
}
