/*
 * Holds one training table row. Its cost dictionary is parsed by WalletCostParser, and its map
 * from level to TrainingInfoByLevel is supplied ready-built by the caller. GetDetailInfo looks a
 * level up in that map, logging an error and returning null for non-positive levels and returning
 * null without a log for levels the map lacks. ToString formats the id, play time, locale id and
 * cost.
 */
using dystopia.protocol.constant;
using System.Collections.Generic;

public class TrainingInfoData
{
	//Stage.TrainingInfo
	public string trainingId;
	public int playTime;
	public int localeID; // TrainingInfo.locale 혹은 Skill.locale 을 참고.
	public int standardTime;
	public Dictionary<WalletType, int> completeCost;

	public Dictionary<int, TrainingInfoByLevel> detailInfoByLevel;

	public TrainingInfoData(string trainingId, int playTime, int localeID, Dictionary<string, object> completeCost, int standardTime, Dictionary<int, TrainingInfoByLevel> detailInfoByLevel)
	{
		this.trainingId = trainingId;
		this.playTime = playTime;
		this.localeID = localeID;
		this.completeCost = WalletCostParser.Parse(completeCost);
		this.standardTime = standardTime;
		// The caller's dictionary is stored by reference, so later changes to it are seen through
		// this object.
		this.detailInfoByLevel = detailInfoByLevel;
	}
	public override string ToString()
	{
		string result = "[TrainingInfoData]" + "\n" +
			"trainingId: {0}" + "\n" +
			"playTime: {1}" + "\n" +
			"localeID: {2}" + "\n" +
			"completeCost: {3}" + "\n" 
			
			;
			return string.Format(result, trainingId, playTime, localeID, dictToString(completeCost));
	}

	private string dictToString(Dictionary<WalletType, int> items)
	{
		string result = "<dict: ";

		foreach (KeyValuePair<WalletType, int> pair in items)
		{
			result = result + string.Format("{0}:{1},", pair.Key.ToString(), pair.Value.ToString());
		}

		result = result + ">";

		return result;
	}

	/// <summary>
	/// training table 에서 얻은 각 레벨별 데이터에서 level에 맞는 자료 리턴.
	/// </summary>
	/// <param name="level"> 스킬 level or 유저 레벨 서버측에서 받은 데이터</param>
	/// <returns>해당 레벨의 training 정보</returns>
	public TrainingInfoByLevel GetDetailInfo(int level)
	{
		// Levels of 0 or below are rejected before the lookup; for example, level 0 logs an error
		// naming level 0 and returns null.
		if (level <= 0)
		{
			DebugFileLogger.LogError("TraingTable data is empty! for " + (level) + " level");
			return null;
		}

		TrainingInfoByLevel tempData = null;

		// A positive level missing from the map also returns null, so callers get null in both
		// failure cases.
		if (detailInfoByLevel.TryGetValue(level, out tempData))
		{
			return tempData;
		}

		return null;
	}
}
