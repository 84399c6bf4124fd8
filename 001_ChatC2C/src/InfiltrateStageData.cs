using System.Collections.Generic;
using UnityEngine;
using dystopia.protocol.constant;

/// <summary>
/// Infiltration stage row; it has no constructor, so all fields are assigned by the caller.
/// </summary>
public class InfiltrateStageData
{

    public int world_id;
    public int area_id;
    public int stage_id;

    public List<int> zoneList;

    public List<int> itemList;

    public int stage_localeID;
    public string mapPrefabName;

    public Dictionary<WalletType, int> playCost;

    public Dictionary<WalletType, int> retryCost;
    public int retryTime;

    public string icn_attribute;

    public int attackPoint;
    public int defencePoint;
    public int clearEXP;

    public List<int> buffList;

    public int retryMaxNum;

    public Vector3 cam_position;
    public Quaternion cam_rotate;

    /// <summary>
    /// Ids are joined without separators, so different id triples can give the same key, e.g.
    /// 1,12,3 and 11,2,3.
    /// </summary>
    public string key
    {
        get
        {
            return string.Format("{0}{1}{2}", world_id, area_id, stage_id);
        }
    }

    public Vector3 MakeToVector3(double x, double y, double z)
    {
        return new Vector3((float)x, (float)y, (float)z);
    }

    public Quaternion MakeToQuaternion(double x, double y, double z, double w)
    {
        return new Quaternion((float)x, (float)y, (float)z, (float)w);
    }
}
