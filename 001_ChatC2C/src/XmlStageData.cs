/*
 * XML data records for stages, zones, waves, enemies, obstacles and camera or time-scale effects,
 * shaped for XmlSerializer. Public fields become elements, and XmlArray and XmlArrayItem name the
 * wrapper and item elements of lists. Field initializers supply the value when an element is
 * absent, because the serializer starts from a default-constructed object. StageXmlData feeds
 * StageInfo.SetData and ObstacleXmlData feeds ObstacleInfo; the containers are the root documents
 * for camera presets, camera effects and wave presets.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Xml.Serialization;

public class StageXmlData {
	public int worldID;
	public int areaID;
	public int stageID;
	public GamePlayMode playMode;
	public StageType stageType;
	public int goldStageTime;
	/// <summary>
	/// SetData skips this list when it is null.
	/// </summary>
	public List<PlayerSpawnInfo> spawnInfo;
}

public class EnemyXmlData {
	public EnemyType type;
	public float respawnTime;
	/// <summary>
	/// Stays -1 unless the document gives a preset ID.
	/// </summary>
	public int presetId = -1;

	public AppearType appearType;

	public string enemyID                  = string.Empty;
	
	public string prefabName               = string.Empty;

	public Vector3 spawnPosition           = Vector3.zero;

	public Vector3 spawnRotation           = Vector3.zero;

	public Vector3 spawnScale              = Vector3.one;

	/// <summary>
	/// Serialized as a TimeScaleCtrls element holding one TimeScaleCtrl element per entry.
	/// </summary>
	[XmlArray("TimeScaleCtrls")]
	[XmlArrayItem("TimeScaleCtrl")]
	public List<TimeScaleXmlData> timeScaleCtrl;

	[XmlArray("CameraPresetInfos")]
	[XmlArrayItem("CameraPreset")]
	public List<CameraPresetInfoXmlData> cameraPresetInfos;
}

/// <summary>
/// One time-scale entry; a list of these hangs under each enemy.
/// </summary>
public class TimeScaleXmlData {
	public float startTime;
	public float duration;
	public float timeScale;
	public float lerpTime;
}

public class CameraPresetInfoXmlData {
	public int presetIndex;
	public DummyTypes targetDummy;

	public float startTime;

	public float duration;

	public float stayTime;
	
	public Vector3 distPos          = Vector3.zero;

	public Vector3 distRotation     = Vector3.zero;

	/// <summary>
	/// Every field starts at zero, timeScale included, so a preset without this element carries a
	/// zero time scale.
	/// </summary>
	public TimeScaleControl timeScaleCtrl = new TimeScaleControl(){ startTime = 0f, lerpTime = 0f, duration = 0f, timeScale = 0f };
}

public class CameraEffectInfoXmlData {
		public int presetIndex;

		public bool isLockForPlayer;

		public bool isBackDirectionOn;

		public bool isBlackOut;

		public DummyTypes targetDummy;
		
		public float distance;
		
		public float duration;

		public bool moveOriginPos;

        public string skillID = string.Empty;

        public Vector2 distRotation = Vector2.zero;

        public Vector3 distPosition = Vector3.zero;

        /// <summary>
        /// The default curve runs from (0,0) to (1,1) with both tangents 1, which makes a straight
        /// line: evaluating at 0.5 gives 0.5.
        /// </summary>
        public AnimationCurve speedCurve = new AnimationCurve(new Keyframe(0.0f, 0.0f, 0.0f, 1.0f), new Keyframe(1, 1, 1, 0));
}

/// <summary>
/// A wave's visual and sound effect, placed by position, rotation and scale, with scale defaulting
/// to one.
/// </summary>
public class WaveEffectXmlData {
	public float delay;

	public string effectName = string.Empty;

	public string audioClipName = string.Empty;
	
	public Vector3 effectPosition = Vector3.zero;
	
	public Vector3 effectRotation = Vector3.zero;
	
	public Vector3 effectScale = Vector3.one;
}

/// <summary>
/// ObstacleInfo.ConvertFromXmlData copies this field for field.
/// </summary>
public class ObstacleXmlData {
	public int zoneIndex;						// zone의 마지막 구간에 도달할경우 숫자를 증가시킴
	public ObstacleType type;					// 장애물 타입
	public string name;							// 장애물 이름
	public Vector3 obstaclePos = Vector3.zero;
	public Vector3 obstacleRot = Vector3.zero;
	public Vector3 obstacleScale = Vector3.one;
}

/// <summary>
/// Same shape as PlayerSpawnInfo, but scale defaults to one instead of zero.
/// </summary>
public class PlayerTrXmlData {
	public int index;
	public Vector3 position = Vector3.zero;
	public Vector3 rotation = Vector3.zero;
	public Vector3 scale = Vector3.one;
}

/// <summary>
/// One zone's layout and rules: zone and warp settings, obstacle, player and enemy lists, and
/// transforms for its trigger and dummy volumes.
/// </summary>
public class ZoneXmlData {
	public int stageID;							// 스테이지 ID
	public int zoneIndex;						// zone의 마지막 구간에 도달할경우 숫자를 증가시킴
	public string stageName;					// zone 이름
	public ZoneType zoneType;					// zone 타입
	public ZoneStartCondition startCondition;	// zone 시작조건
	public int sc_stageTime;					// zone 시간기준
	public ZoneClearType zoneClearType;			// zone 클리어조건
	public int zc_specialWaveIndex;				// zone 클리어조건이 스폐셜웨이브 쓰러트리기일경우 사용
	public ZoneMoveType moveType;				// zone 이동방식
	public int warpNextZoneIndex;				// 워프구간 이동할경우 다음구간 번호
	public float warpOutTime;											// 워프체커 지난시간을 계산후 호출
	public string outSoundName;							// 워프필드의 사운드
	public string outEffectName;						// 워프필드의 이펙트
	public int warpPrevZoneIndex;				// 워프구간 이동할경우 이전구간 번호
	public float warpInTime;											// 워프체커 지난시간을 계산후 호출
	public string inSoundName;							// 워프필드의 사운드
	public string inEffectName;							// 워프필드의 이펙트

	[XmlArray("Obstacles")]
	[XmlArrayItem("Obstacle")]
	public List<ObstacleXmlData> Obstacles = null;

	/// <summary>
	/// The wrapper and item elements share the name PlayerTrInfo.
	/// </summary>
	[XmlArray("PlayerTrInfo")]
	[XmlArrayItem("PlayerTrInfo")]
	public List<PlayerTrXmlData> PlayerTr = null;		// 캐릭터 시작지점 ,종료지점

	/// <summary>
	/// Zone enemies are read from an Enemys wrapper into MapElements.
	/// </summary>
	[XmlArray("Enemys")]
	[XmlArrayItem("Enemy")]
	public List<EnemyXmlData> MapElements = null;

	public Vector3 zonePos = Vector3.zero;

	/// <summary>
	/// zoneScale and zoneEnterScale default to zero, while the dummy, enter, checker and out sizes
	/// default to one.
	/// </summary>
	public Vector3 zoneScale = Vector3.zero;

	public Vector3 zoneRot = Vector3.zero;

	public Vector3 zoneDummyPos = Vector3.zero;

	public Vector3 zoneDummyCenter = Vector3.zero;

	public Vector3 zoneDummySize = Vector3.one;

	public Vector3 zoneDummyRot = Vector3.zero;

	public Vector3 zoneEnterPos = Vector3.zero;

	public Vector3 zoneEnterCenter = Vector3.zero;

	public Vector3 zoneEnterSize = Vector3.one;

	public Vector3 zoneEnterRot = Vector3.zero;

	public string obj_checkerName = string.Empty;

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

	public Vector3 zoneEnterOffset = Vector3.zero;

	public Vector3 zoneEnterScale = Vector3.zero;
}

public class WaveXmlData {
	public int waveIndex;						// 웨이브 고유번호
	/// <summary>
	/// Stays -1 unless the document sets it, as does sc_specialEnemyIndex.
	/// </summary>
	public int spawnEnemyId = -1;				// 출연할 몬스터의 고유코드

	public SpawnType spawnType;					// 출현타입
	public int spawnCnt;						// 출연횟수-> 공통으로 적이 등장하지 않아도 웨이브가 종료되도록...
	public WaveDependence dependenceType;		// 종속 타입
	public int prevWaveIndex;					// 종속 웨이브 고유 번호
	public WaveStartCondition startCondition;	// 웨이브 시작조건
	public WaveStartCondition subCondition;     // 시작정보 보조용
	public int sc_specialEnemyIndex = -1;		// 출연할 몬스터의 고유코드

	public int minEnemyCount; //보조 시작조건으로 몇마리 이하... 몇마리 이상 등으로 사용
	public int curDeadEnemyCount; // 현재 죽어있젼 등...
	public float timeZone;
	public float timeWave;

	public int t_WaveIndex;										// 현재 인덱스

	/// <summary>
	/// With no XmlArray attribute, this reads as a respawnTime element holding one float element
	/// per value.
	/// </summary>
	public float[] respawnTime;									// 웨이브 시작 후 출현시간

	[XmlArray("Enemys")]										// spawnType == SpawnArray 베열일경우 array 아닐경우 ramdom 으로 처리
	[XmlArrayItem("Enemy")]
	public List<EnemyXmlData> Enemys = null;

	public WaveEffectXmlData waveEffect;

	public Vector3 wavePos = Vector3.zero;

	public Vector3 waveRot = Vector3.zero;

	public Vector3 waveEnterOffset = Vector3.zero;

	public Vector3 waveEnterScale = Vector3.zero;
}

/// <summary>
/// XmlRoot fixes the root element name, so a document must start with CameraPresetContainer; the
/// other two containers do the same with their own names.
/// </summary>
[XmlRoot("CameraPresetContainer")]
public class CameraPresetContainer {
	public int presetId;

	[XmlArray("CameraPresetInfos")]
	[XmlArrayItem("CameraPreset")]
	public List<CameraPresetInfoXmlData> cam_Presets;
}

[XmlRoot("CameraEffectContainer")]
public class CameraEffectContainer {
	public CameraApplyCase applyCase;

	[XmlArray("CameraEffectInfos")]
	[XmlArrayItem("CameraEffect")]
	public List<CameraEffectInfoXmlData> cam_Effects;
}

[XmlRoot("PresetContainer")]
public class PresetContainer {
	public string presetName;

	public int presetIndex;

	// 웨이브
	[XmlArray("Waves")]                 // 기반 데이터 저장
	[XmlArrayItem("Wave")]
	public List<WaveXmlData> waves;
}
