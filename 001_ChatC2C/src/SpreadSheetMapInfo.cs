/*
 * Holds lobby map rows loaded from a named spreadsheet and worksheet. Each row is a MapInfo keyed
 * by stage ID, with a prefab name plus position and rotation kept as strings. FindByKey returns
 * the row for a given stage.
 */
using UnityEngine;
using System;

[System.Serializable]
public class SpreadSheetMapInfo : MonoBehaviour { 

	[SerializeField]
	public string sheetName 		= "MapInfoForLobby";
	
	[SerializeField]
	public string worksheetName 	= "info";
	
	[SerializeField]
	public MapInfo[] dataArray 		= new MapInfo[0];

	[ExposeProperty]
	public string SheetName {
		get { return sheetName; }
		set { sheetName = value; }
	}

	[ExposeProperty]
	public string WorksheetName {
		get { return worksheetName; }
		set { worksheetName = value; }
	}

	void OnEnable(){
		DebugFileLogger.Log("SpreadSheetMapInfo OnEnable");
	}

	/// <summary>
	/// Linear scan with exact, case-sensitive string equality. It returns the first matching row,
	/// or null when nothing matches or the array is empty. A null dataArray makes Array.Find throw,
	/// and a null element throws when its StageID is read.
	/// </summary>
	public MapInfo FindByKey( string key ) {
		return Array.Find(this.dataArray, delegate (MapInfo d) {
			return d.StageID == key;
		});
	}
} 

[System.Serializable]
public class MapInfo 
{
	[SerializeField]
	private string stageID;
	
	[SerializeField]
	private string mapPrefabName;
	
	/// <summary>
	/// Coordinates are stored as text; turning them into numbers is left to callers.
	/// </summary>
	[SerializeField]
	private string positionX;
	
	[SerializeField]
	private string positionY;
	
	[SerializeField]
	private string positionZ;
	
	[SerializeField]
	private string rotateX;
	
	[SerializeField]
	private string rotateY;
	
	[SerializeField]
	private string rotateZ;

	[ExposeProperty]
	public string StageID {
		get { return stageID; }
		set { stageID = value; }
	}

	[ExposeProperty]
	public string MapPrefabName {
		get { return mapPrefabName; }
		set { mapPrefabName = value; }
	}

	[ExposeProperty]
	public string PositionX {
		get { return positionX; }
		set { positionX = value; }
	}

	[ExposeProperty]
	public string PositionY {
		get { return positionY; }
		set { positionY = value; }
	}

	[ExposeProperty]
	public string PositionZ {
		get { return positionZ; }
		set { positionZ = value; }
	}

	[ExposeProperty]
	public string RotateX {
		get { return rotateX; }
		set { rotateX = value; }
	}

	[ExposeProperty]
	public string RotateY {
		get { return rotateY; }
		set { rotateY = value; }
	}

	[ExposeProperty]
	public string RotateZ {
		get { return rotateZ; }
		set { rotateZ = value; }
	}
}
