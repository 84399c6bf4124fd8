using dystopia.protocol.constant;
using UnityEngine;
using System.Collections.Generic;

public class StageData
{
	//Stage.StageInfo
	public int worldID;
	public int areaID;
	public int stageId;
	public int[] zoneList;

	public int stageNameId;
	public int areaNameId;

	public string mapPrefabName;

	public string playMode;
	public string openCondition;
	public Dictionary<WalletType, int> playCost;
	public Dictionary<WalletType, int> replayCost;
	public Dictionary<WalletType, int> failCost;
	public Dictionary<WalletType, int> safetyCost;
	public string icn_attribute;
	public int attackPoint;
	public int defencePoint;
	public string firstRewardId;
	public string safetyRewardId;
	public int safetyRetainTime;
	public int[] buffList;
	public int[] itemList;
	public Dictionary<WalletType, int> clearRewardRetryCost;
	public Dictionary<WalletType, int> clearRewardAllCost;
	public int retryNum;
	public int clearExp;
	public Vector3 camPosition;
	public Quaternion camRotation;
	public int[] Resistance;

	/// <summary>
	/// The ids are joined with no separator, so the key can collide: world 1, area 12, stage 3
	/// gives "1123", the same as world 11, area 2, stage 3.
	/// </summary>
	public string key { get { return string.Format("{0}{1}{2}", worldID, areaID, stageId); } }

	private string arrayToString(int[] arry)
	{
		string result = "<list: ";

		// Throws if arry is null. An empty array gives "<list: >".
		result = result + string.Join(",", new List<int>(arry).ConvertAll<string>(i => i.ToString()).ToArray());
		result = result + ">";

		return result;
	}

	private string dictToString(Dictionary<WalletType, int> items)
	{
		string result = "<dict: ";

		foreach (KeyValuePair<WalletType, int> pair in items)
		{
			// Every pair is followed by a comma, including the last: {A:5, B:2} gives "<dict:
			// A:5,B:2,>".
			result = result + string.Format("{0}:{1},", pair.Key.ToString(), pair.Value.ToString());
		}

		result = result + ">";

		return result;
	}

	/// <summary>
	/// Narrows table doubles to float for Unity types; precision beyond float is lost.
	/// </summary>
	public Vector3 MakeToVector3(double x, double y, double z)
	{
		return new Vector3((float)x, (float)y, (float)z);
	}

	public Quaternion MakeToQuaternion(double x, double y, double z, double w)
	{
		return new Quaternion((float)x, (float)y, (float)z, (float)w);
	}




}
