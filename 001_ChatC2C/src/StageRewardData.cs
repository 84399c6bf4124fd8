using UnityEngine;
using System.Collections.Generic;
using dystopia.protocol.constant;

public class StageRewardData
{

	public string rewardId;
	public RewardType rewardType;
	public WalletType walletType;
	public int amountMin;
	public int amountMax;
	public Dictionary<CharacterId, string> dic_itemEquipInfo;
	public int synapseId;
	public int randomBoxId;

	/// <summary>
	/// A stage or NPC reward row: [0] reward id, [1] reward type, [2] wallet type, [3] least amount,
	/// [4] most amount, [5] the item key for each character (character name to item key),
	/// [6] synapse id, [7] random box id.
	/// </summary>
	public StageRewardData(object[] objs)
	{
		rewardId = (string)objs[0];
		rewardType = (RewardType)(int)objs[1];
		walletType = (WalletType)(int)objs[2];
		amountMin = (int)objs[3];
		amountMax = (int)objs[4];
		Dictionary<string, object> itemKeys = (Dictionary<string, object>)objs[5];
		if (itemKeys != null)
		{
			dic_itemEquipInfo = new Dictionary<CharacterId, string>();
			foreach (KeyValuePair<string, object> kp in itemKeys)
			{
				dic_itemEquipInfo.Add((CharacterId)System.Enum.Parse(typeof(CharacterId), kp.Key), (string)kp.Value);
			}
		}
		synapseId = (int)objs[6];
		randomBoxId = (int)objs[7];
	}
	/// <summary>
	/// 로드한 아이템 테이블 정보에서 해당 캐릭터 itemKey값을 return.
	/// 해당 캐릭터의 itemKey 없을시 스테이지에서 얻는 itemKey 하나를 return. 
	/// itemKey가 하나도 없을 시 null값을 return.
	/// </summary>
	public string GetItemKey(CharacterId equiCharacterId)
	{
		if (this.dic_itemEquipInfo == null)
		{
			return null;
		}

		string itemKey = null;
		// When the requested character has no entry, this falls back to the first value the
		// dictionary enumerates. That order is not guaranteed, so which item comes back is
		// arbitrary.
		if (!dic_itemEquipInfo.TryGetValue(equiCharacterId, out itemKey))
		{
			foreach (string value in this.dic_itemEquipInfo.Values)
			{
				// Returns on the first pass, so only one value is ever read. An empty dictionary
				// falls through and returns null.
				return value;
			}
		}
		return itemKey;
	}
}
