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

	/// <summary>
	/// A stage row (Stage), its cells in the order of the fields above: [0] world, [1] area,
	/// [2] stage, [3] zones, [4] stage name id, [5] area name id, [6] map prefab, [7] play mode,
	/// [8] open condition, [9] play cost, [10] replay cost, [11] fail cost, [12] safety cost,
	/// [13] attribute icon, [14] attack point, [15] defence point, [16] first reward id,
	/// [17] safety reward id, [18] safety retain time, [19] buffs, [20] items, [21] clear reward
	/// retry cost, [22] clear reward all cost, [23] retries, [24] clear exp, [25-27] camera
	/// position x, y, z, [28-31] camera rotation x, y, z, w, [32] resistances. Costs are wallet
	/// names to amounts.
	/// </summary>
	public StageData(object[] objs)
	{
		worldID = (int)objs[0];
		areaID = (int)objs[1];
		stageId = (int)objs[2];
		zoneList = (int[])objs[3];
		stageNameId = (int)objs[4];
		areaNameId = (int)objs[5];
		mapPrefabName = (string)objs[6];
		playMode = (string)objs[7];
		openCondition = (string)objs[8];
		playCost = WalletCostParser.Parse((Dictionary<string, object>)objs[9]);
		replayCost = WalletCostParser.Parse((Dictionary<string, object>)objs[10]);
		failCost = WalletCostParser.Parse((Dictionary<string, object>)objs[11]);
		safetyCost = WalletCostParser.Parse((Dictionary<string, object>)objs[12]);
		icn_attribute = (string)objs[13];
		attackPoint = (int)objs[14];
		defencePoint = (int)objs[15];
		firstRewardId = (string)objs[16];
		safetyRewardId = (string)objs[17];
		safetyRetainTime = (int)objs[18];
		buffList = (int[])objs[19];
		itemList = (int[])objs[20];
		clearRewardRetryCost = WalletCostParser.Parse((Dictionary<string, object>)objs[21]);
		clearRewardAllCost = WalletCostParser.Parse((Dictionary<string, object>)objs[22]);
		retryNum = (int)objs[23];
		clearExp = (int)objs[24];
		camPosition = MakeToVector3(System.Convert.ToDouble(objs[25]), System.Convert.ToDouble(objs[26]), System.Convert.ToDouble(objs[27]));
		camRotation = MakeToQuaternion(System.Convert.ToDouble(objs[28]), System.Convert.ToDouble(objs[29]), System.Convert.ToDouble(objs[30]), System.Convert.ToDouble(objs[31]));
		Resistance = (int[])objs[32];
	}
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
