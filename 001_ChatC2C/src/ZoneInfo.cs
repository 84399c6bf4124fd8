/*
 * Describes one zone: its start condition, clear rule and move type; its obstacle, map-element and
 * player-spawn lists; and the placement of its enter, checker, out and in objects with its warp
 * settings. SetData fills it either from another ZoneInfo in the scene, copying core settings,
 * obstacle names and spawn transforms, or from a ZoneXmlData record, which also supplies trigger
 * geometry, warp settings and map elements. In both cases a list is rebuilt only when the source
 * list has entries, so a null or empty source leaves the current list as it is.
 */
using System.Collections.Generic;
using UnityEngine;

public class ZoneInfo : MonoBehaviour
{
	public int zoneIndex;
	public ZoneType zoneType;
	/// <summary>
	/// Neither SetData overload copies presetInfo.
	/// </summary>
	public PresetInfo presetInfo = new PresetInfo();

	public ZoneStartCondition startCondition;

	public int sc_stageTime;
	
	public ZoneClearType m_zoneClearType;
	public int zc_specialWaveIndex;

	public ZoneMoveType moveType;

	public List<ObstacleInfo> Obstacles;
	public List<Enemy> MapElements;

	/// <summary>
	/// Filled only by the XML overload.
	/// </summary>
	[HideInInspector]
	public int warpNextZoneIndex;
	[HideInInspector]
	public float warpOutTime;
	[HideInInspector]
	public string outSoundName;
	[HideInInspector]
	public string outEffectName;

	[HideInInspector]
	public int warpPrevZoneIndex;
	[HideInInspector]
	public float warpInTime;
	[HideInInspector]
	public string inSoundName;
	[HideInInspector]
	public string inEffectName;

	[HideInInspector]
	public string obj_checkerName = string.Empty;

	public Vector3 zoneEnterPos = Vector3.zero;	
	public Vector3 zoneEnterCenter = Vector3.zero;
	/// <summary>
	/// Trigger sizes default to one on each axis, and positions, centers and rotations default to
	/// zero.
	/// </summary>
	public Vector3 zoneEnterSize = Vector3.one;
	public Vector3 zoneEnterRot = Vector3.zero;

	public Vector3 zoneCheckerPos = Vector3.zero;	
	public Vector3 zoneCheckerCenter = Vector3.zero;
	public Vector3 zoneCheckerSize = Vector3.one;
	public Vector3 zoneCheckerRot = Vector3.zero;

	public Vector3 zoneOutPos = Vector3.zero;	
	public Vector3 zoneOutCenter = Vector3.zero;
	public Vector3 zoneOutSize = Vector3.one;
	public Vector3 zoneOutRot = Vector3.zero;

	public Vector3 zoneInPos = Vector3.zero;
	public Vector3 zoneInRot = Vector3.zero;

	public GameObject zoneEnterObj;
	public GameObject zoneCheckerObj;
	public GameObject zoneOutObj;
	public GameObject zoneInObj;

	public List<GameObject> PlayerTr;
	public List<PlayerSpawnInfo> player_spawnInfo;

	/// <summary>
	/// Set only by the XML overload, and only for SpecialPosition zones.
	/// </summary>
	[HideInInspector]
	public Vector3 enterZoneOffset = Vector3.zero;
	[HideInInspector]
	public Vector3 enterZoneScale = Vector3.one;

	public void SetData(ZoneInfo data)
	{
		zoneIndex = data.zoneIndex;
		zoneType = data.zoneType;
		startCondition = data.startCondition;
		sc_stageTime = data.sc_stageTime;
		m_zoneClearType = data.m_zoneClearType;
		zc_specialWaveIndex = data.zc_specialWaveIndex;
		moveType = data.moveType;
		
		// Obstacles copied from a scene ZoneInfo keep only their name, type and zone index.
		if(data.Obstacles != null && data.Obstacles.Count > 0)
		{
			Obstacles = new List<ObstacleInfo>();
			
			for(int i = 0 ; i < data.Obstacles.Count ; i++)
			{
				ObstacleInfo o_info = new ObstacleInfo();
				
				o_info.name = data.Obstacles[i].name;
				o_info.type = data.Obstacles[i].type;
				o_info.zoneIndex = data.Obstacles[i].zoneIndex;
				
				Obstacles.Add(o_info);
			}
		}
		
		// Reads the live transforms: world position but local rotation and scale. The index is the
		// list position, so the third transform gets 2.
		if(data.PlayerTr != null && data.PlayerTr.Count > 0)
		{
			player_spawnInfo = new List<PlayerSpawnInfo>();
			
			for(int i = 0 ; i < data.PlayerTr.Count ; i++)
			{
				PlayerSpawnInfo info = new PlayerSpawnInfo();
				
				info.index = i;
				info.startPosition = data.PlayerTr[i].transform.position;
				info.startRotation = data.PlayerTr[i].transform.localEulerAngles;
				info.startScale = data.PlayerTr[i].transform.localScale;
				
				player_spawnInfo.Add(info);
			}
		}
	}

	public void SetData(ZoneXmlData data)
	{
		zoneIndex = data.zoneIndex;
		zoneType = data.zoneType;
		startCondition = data.startCondition;
		sc_stageTime = data.sc_stageTime;
		m_zoneClearType = data.zoneClearType;
		zc_specialWaveIndex = data.zc_specialWaveIndex;
		moveType = data.moveType;

		zoneEnterPos = data.zoneEnterPos;
		zoneEnterRot = data.zoneEnterRot;
		zoneEnterCenter = data.zoneEnterCenter;
		zoneEnterSize = data.zoneEnterSize;

		zoneCheckerPos = data.zoneCheckerPos;
		zoneCheckerRot = data.zoneCheckerRot;
		zoneCheckerCenter = data.zoneCheckerCenter;
		zoneCheckerSize = data.zoneCheckerSize;

		zoneOutPos = data.zoneOutPos;
		zoneOutRot = data.zoneOutRot;
		zoneOutCenter = data.zoneOutCenter;
		zoneOutSize = data.zoneOutSize;

		zoneInPos = data.zoneInPos;
		zoneInRot = data.zoneInRot;

		warpNextZoneIndex = data.warpNextZoneIndex;
		warpOutTime = data.warpOutTime;
		warpPrevZoneIndex = data.warpPrevZoneIndex;
		warpInTime = data.warpInTime;

		outSoundName = data.outSoundName;
		outEffectName = data.outEffectName;
		inSoundName = data.inSoundName;
		inEffectName = data.inEffectName;
		
		// Each call with a SpecialPosition start adds another trigger BoxCollider to this object.
		if(data.startCondition == ZoneStartCondition.SpecialPosition)
		{
			// The stored offset keeps its height but the collider does not, because Vector3 is
			// copied before y is zeroed. With offset (3,2,5), enterZoneOffset is (3,2,5) while
			// col.center becomes (3,0,5).
			enterZoneOffset = data.zoneEnterOffset;
			enterZoneScale = data.zoneEnterScale;

			BoxCollider col = gameObject.AddComponent<BoxCollider>();
			col.isTrigger = true;
			data.zoneEnterOffset.y = 0f;
			col.center = data.zoneEnterOffset;
			// center and size are in this object's local space.
			col.size = data.zoneEnterScale;
		}

		if(data.Obstacles != null && data.Obstacles.Count > 0)
		{
			Obstacles = new List<ObstacleInfo>();

			for(int i = 0 ; i < data.Obstacles.Count ; i++)
			{
				ObstacleInfo o_info = new ObstacleInfo();

				o_info.name = data.Obstacles[i].name;
				o_info.type = data.Obstacles[i].type;
				o_info.zoneIndex = data.Obstacles[i].zoneIndex;

				o_info.obstaclePos = data.Obstacles[i].obstaclePos;
				o_info.obstacleRot = data.Obstacles[i].obstacleRot;
				o_info.obstacleScale = data.Obstacles[i].obstacleScale;

				Obstacles.Add(o_info);
			}
		}

		if(data.MapElements != null && data.MapElements.Count > 0)
		{
			MapElements = new List<Enemy>();

			for(int i = 0 ; i < data.MapElements.Count ; i++)
			{
				// Each map element is built fresh from its XML record by Enemy.ConvertFromXmlData.
				Enemy enemy = new Enemy();

				enemy.ConvertFromXmlData(data.MapElements[i]);

				MapElements.Add(enemy);
			}
		}

		if(data.PlayerTr != null && data.PlayerTr.Count > 0)
		{
			player_spawnInfo = new List<PlayerSpawnInfo>();
			
			for(int i = 0 ; i < data.PlayerTr.Count ; i++)
			{
				PlayerSpawnInfo info = new PlayerSpawnInfo();

				// Unlike the scene overload, index, rotation and scale come straight from the
				// record.
				info.index = data.PlayerTr[i].index;
				info.startPosition = data.PlayerTr[i].position;
				info.startRotation = data.PlayerTr[i].rotation;
				info.startScale = data.PlayerTr[i].scale;

				player_spawnInfo.Add(info);
			}
		}
	}

}
