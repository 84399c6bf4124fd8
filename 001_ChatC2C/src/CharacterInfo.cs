/*
 * Holds one enemy's spawn setup in two shapes: Enemy, a MonoBehaviour, and EnemyData, a plain
 * class with the same fields. Each shape can be filled from an EnemyXmlData, and Enemy.SetData and
 * EnemyData.SetData copy the fields between the two shapes. Every copy rebuilds the camera presets
 * as new CameraPresetInfo objects, so the source and the target never share preset entries.
 * LoadAfterCallbackData pairs an EnemyData with a zone index and a wave index.
 */
using UnityEngine;
using System;
using System.Collections.Generic;





/// <summary>
/// Component form of the enemy setup. Its fields match EnemyData one to one, and the two SetData
/// methods rely on that match.
/// </summary>
[Serializable]
public class Enemy : MonoBehaviour
{
    

    #region Information
    private Unit unitInfo;

    public string enemyID = string.Empty;
    public string prefabName = string.Empty;


    public EnemyType type;

    public Vector3 spawnPosition = Vector3.zero;

    public Vector3 spawnRotation = Vector3.zero;

    public AppearType appearType;

    public Vector3 spawnScale = Vector3.one;

    /// <summary>
    /// Stays -1 until a value is copied in from XML or from EnemyData.
    /// </summary>
    public int presetId = -1;

    /// <summary>
    /// None of the conversion methods in this file writes this field, so it keeps whatever was set
    /// on the component.
    /// </summary>
    public DummyTypes previewDummy;

    /// <summary>
    /// Null until a source with a non-null preset list is copied in.
    /// </summary>
    public List<CameraPresetInfo> cameraPresetInfos;

    #endregion  

    /// <summary>
    /// Copies the scalar fields straight across, then rebuilds the camera preset list from the XML
    /// entries.
    /// </summary>
    public void ConvertFromXmlData(EnemyXmlData xmlData)
    {
        // On null input an error is logged and every field keeps its current value.
        if(xmlData == null)
        {
            DebugFileLogger.LogError("Enemy data is null");
            return;
        }
        enemyID = xmlData.enemyID;
        prefabName = xmlData.prefabName;
        type = xmlData.type;
        spawnPosition = xmlData.spawnPosition;
        spawnRotation = xmlData.spawnRotation;
        appearType = xmlData.appearType;
        spawnScale = xmlData.spawnScale;
        presetId = xmlData.presetId;

        // When the source list is null, the existing cameraPresetInfos is kept as it was rather
        // than cleared.
        if (xmlData.cameraPresetInfos != null)
        {
            // A fresh list replaces any previous one, so presets never build up across repeated
            // calls.
            cameraPresetInfos = new List<CameraPresetInfo>();

            for (int i = 0; i < xmlData.cameraPresetInfos.Count; i++)
            {
                // Null entries are dropped, so the result can be shorter than the source: three
                // entries with the middle one null give two presets.
                if (xmlData.cameraPresetInfos[i] != null)
                {
                    // Each preset is copied field by field into a new object, so later edits to
                    // the source's preset objects do not reach this enemy.
                    cameraPresetInfos.Add(new CameraPresetInfo()
                    {
                        presetIndex = xmlData.cameraPresetInfos[i].presetIndex,
                        distPos = xmlData.cameraPresetInfos[i].distPos,
                        distRotation = xmlData.cameraPresetInfos[i].distRotation,
                        duration = xmlData.cameraPresetInfos[i].duration,
                        startTime = xmlData.cameraPresetInfos[i].startTime,
                        stayTime = xmlData.cameraPresetInfos[i].stayTime
                    });
                }
            }
        }
    }

    /// <summary>
    /// Performs the same copy as ConvertFromXmlData but reads from an EnemyData, with the same null
    /// handling and the same preset rules.
    /// </summary>
    public void SetData (EnemyData data)
    {
        if(data == null)
        {
            DebugFileLogger.LogError("Enemy data is null");
            return;
        }
        enemyID = data.enemyID;
        prefabName = data.prefabName;
        type = data.type;
        spawnPosition = data.spawnPosition;
        spawnRotation = data.spawnRotation;
        appearType = data.appearType;
        spawnScale = data.spawnScale;
        presetId = data.presetId;

        if (data.cameraPresetInfos != null)
        {
            cameraPresetInfos = new List<CameraPresetInfo>();

            for (int i = 0; i < data.cameraPresetInfos.Count; i++)
            {
                if (data.cameraPresetInfos[i] != null)
                {
                    cameraPresetInfos.Add(new CameraPresetInfo()
                    {
                        presetIndex = data.cameraPresetInfos[i].presetIndex,
                        distPos = data.cameraPresetInfos[i].distPos,
                        distRotation = data.cameraPresetInfos[i].distRotation,
                        duration = data.cameraPresetInfos[i].duration,
                        startTime = data.cameraPresetInfos[i].startTime,
                        stayTime = data.cameraPresetInfos[i].stayTime
                    });
                }
            }
        }
    }
}

#region For Load
/// <summary>
/// After EnemyInfo load, pass the information to enemy.
/// </summary>
public class LoadAfterCallbackData
{
    /// <summary>
    /// Zone and wave indices are stored exactly as given; this class does no range checks on them.
    /// </summary>
    public int zoneIndex;
    public int waveIndex;

    public EnemyData EnemyData;

    public LoadAfterCallbackData(int zoneIndex, int waveIndex, EnemyData data)
    {
        this.zoneIndex = zoneIndex;
        this.waveIndex = waveIndex;
        EnemyData = data;
    }
}
#endregion

#region For Xml
/// <summary>
/// Plain-object form of the enemy setup. It mirrors Enemy's fields, so it can be filled from XML or
/// from an Enemy component.
/// </summary>
public class EnemyData
{
    #region Information
    private Unit unitInfo;

    public string enemyID = string.Empty;
    public string prefabName = string.Empty;


    public EnemyType type;

    public Vector3 spawnPosition = Vector3.zero;

    public Vector3 spawnRotation = Vector3.zero;

    public AppearType appearType;

    public Vector3 spawnScale = Vector3.one;

    public int presetId = -1;


    public DummyTypes previewDummy;

    public List<CameraPresetInfo> cameraPresetInfos;
    #endregion

    /// <summary>
    /// Same conversion as Enemy.ConvertFromXmlData. Null input logs an error and leaves every field
    /// unchanged.
    /// </summary>
    public void ConvertFromXmlData(EnemyXmlData xmlData)
    {
        if (xmlData == null)
        {
            DebugFileLogger.LogError("Enemy data is null");
            return;
        }
        enemyID = xmlData.enemyID;
        prefabName = xmlData.prefabName;
        type = xmlData.type;
        spawnPosition = xmlData.spawnPosition;
        spawnRotation = xmlData.spawnRotation;
        appearType = xmlData.appearType;
        spawnScale = xmlData.spawnScale;
        presetId = xmlData.presetId;

        if (xmlData.cameraPresetInfos != null)
        {
            cameraPresetInfos = new List<CameraPresetInfo>();

            for (int i = 0; i < xmlData.cameraPresetInfos.Count; i++)
            {
                if (xmlData.cameraPresetInfos[i] != null)
                {
                    cameraPresetInfos.Add(new CameraPresetInfo()
                    {
                        presetIndex = xmlData.cameraPresetInfos[i].presetIndex,
                        distPos = xmlData.cameraPresetInfos[i].distPos,
                        distRotation = xmlData.cameraPresetInfos[i].distRotation,
                        duration = xmlData.cameraPresetInfos[i].duration,
                        startTime = xmlData.cameraPresetInfos[i].startTime,
                        stayTime = xmlData.cameraPresetInfos[i].stayTime
                    });
                }
            }
        }
    }

    /// <summary>
    /// Reverse of Enemy.SetData: copies an Enemy component's fields into this object, rebuilding
    /// the presets as new objects and skipping null entries. If the Enemy's preset list is null,
    /// this object's list stays as it was.
    /// </summary>
    public void SetData(Enemy data)
    {
        if (null == data)
        {
            DebugFileLogger.LogError("Enemy data is null");
            return;
        }
        enemyID = data.enemyID;
        prefabName = data.prefabName;
        type = data.type;
        spawnPosition = data.spawnPosition;
        spawnRotation = data.spawnRotation;
        appearType = data.appearType;
        spawnScale = data.spawnScale;
        presetId = data.presetId;

        if (data.cameraPresetInfos != null)
        {
            cameraPresetInfos = new List<CameraPresetInfo>();

            for (int i = 0; i < data.cameraPresetInfos.Count; i++)
            {
                if (null != data.cameraPresetInfos[i])
                {
                    cameraPresetInfos.Add(new CameraPresetInfo()
                    {
                        presetIndex = data.cameraPresetInfos[i].presetIndex,
                        distPos = data.cameraPresetInfos[i].distPos,
                        distRotation = data.cameraPresetInfos[i].distRotation,
                        duration = data.cameraPresetInfos[i].duration,
                        startTime = data.cameraPresetInfos[i].startTime,
                        stayTime = data.cameraPresetInfos[i].stayTime
                    });
                }
            }
        }
    }
}
#endregion
