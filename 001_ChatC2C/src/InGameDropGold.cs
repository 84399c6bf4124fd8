/*
 * Drop record keyed by npcId or by index, one constructor each, whose goldValue is either fixed or
 * rolled anew on every read.
 */
using UnityEngine;

public class InGameDropGold
{
	public string npcId = string.Empty;
	public int index = -1;

	int m_GoldValue = 0;
	public int min = -1;
	public int max = -1;

	public int goldValue
	{
		get
		{
			// The stored value is used only when both bounds are negative, as with the -1
			// defaults. Otherwise Unity's int Random.Range excludes max, so min 10 and max 20
			// yield 10 to 19 on each read.
			if(min < 0 && max < 0)
			{
				return m_GoldValue;
			}

			return Random.Range(min, max);
		}

		set
		{
			m_GoldValue = value;
		}
	}

	public InGameDropGold(string npcId, int goldValue, int min = -1, int max = -1)
	{
		this.npcId = npcId;
		this.min = min;
		this.max = max;
		this.goldValue = goldValue;
	}

	public InGameDropGold(int index, int goldValue, int min = -1, int max = -1)
	{
		this.index = index;
		this.min = min;
		this.max = max;
		this.goldValue = goldValue;
	}
}
