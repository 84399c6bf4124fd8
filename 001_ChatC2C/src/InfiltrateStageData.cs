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
    /// An infiltration stage row (InfiltrateStage), its cells in the order of the fields above:
    /// [0] world, [1] area, [2] stage, [3] zones, [4] items, [5] stage name id, [6] map prefab,
    /// [7] play cost, [8] retry cost, [9] retry time, [10] attribute icon, [11] attack point,
    /// [12] defence point, [13] clear exp, [14] buffs, [15] retries, [16-18] camera position
    /// x, y, z, [19-22] camera rotation x, y, z, w. Costs are wallet names to amounts.
    /// </summary>
    public InfiltrateStageData(object[] objs)
    {
        world_id = (int)objs[0];
        area_id = (int)objs[1];
        stage_id = (int)objs[2];
        zoneList = new List<int>((int[])objs[3]);
        itemList = new List<int>((int[])objs[4]);
        stage_localeID = (int)objs[5];
        mapPrefabName = (string)objs[6];
        playCost = WalletCostParser.Parse((Dictionary<string, object>)objs[7]);
        retryCost = WalletCostParser.Parse((Dictionary<string, object>)objs[8]);
        retryTime = (int)objs[9];
        icn_attribute = (string)objs[10];
        attackPoint = (int)objs[11];
        defencePoint = (int)objs[12];
        clearEXP = (int)objs[13];
        buffList = new List<int>((int[])objs[14]);
        retryMaxNum = (int)objs[15];
        cam_position = MakeToVector3(System.Convert.ToDouble(objs[16]), System.Convert.ToDouble(objs[17]), System.Convert.ToDouble(objs[18]));
        cam_rotate = MakeToQuaternion(System.Convert.ToDouble(objs[19]), System.Convert.ToDouble(objs[20]), System.Convert.ToDouble(objs[21]), System.Convert.ToDouble(objs[22]));
    }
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
