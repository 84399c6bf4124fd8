using UnityEngine;
using System.Collections.Generic;

public class StageInfo : MonoBehaviour {
	public int worldID;
	public int areaID;
	public int stageID;
	public GamePlayMode playMode;
	public StageType stageType;
	public int goldStageTime;

	/// <summary>
	/// Copies stage settings from parsed XML. Spawn entries are appended, so calling this twice on
	/// one object doubles spawnInfo; playerTr is not touched here.
	/// </summary>
	public void SetData( StageXmlData data ) {
		worldID 					= data.worldID;
		areaID						= data.areaID;
		stageID						= data.stageID;
		playMode					= data.playMode;
		goldStageTime				= data.goldStageTime;
		stageType 					= data.stageType;
		if( data.spawnInfo != null ){
			spawnInfo.AddRange( data.spawnInfo );
		}
	}

	public Transform[] playerTr;
	public List<PlayerSpawnInfo> spawnInfo = new List<PlayerSpawnInfo>();
}
