using UnityEngine;
using dystopia.protocol.constant;

public class AreaData
{

    public int world_id;
    public int area_id;
    public int localeName_id;

    public string worldMapPrefabName = string.Empty;
    public string ingameSceneName = string.Empty;
    public string lobbyPrefabName = string.Empty;

    public Vector3 camPosition = Vector3.zero;
    public Quaternion camRotation = Quaternion.identity;

    /// <summary>
    /// Row layout: 0-2 ids, 3-5 prefab and scene names, 6-8 camera position, 9-12 camera rotation
    /// as x, y, z, w. Ids must arrive as int and camera numbers as double to unbox.
    /// </summary>
    public AreaData(object[] area_obj)
    {
        world_id = (int)area_obj[0];
        area_id = (int)area_obj[1];
        localeName_id = (int)area_obj[2];
        worldMapPrefabName = (string)area_obj[3];
        ingameSceneName = (string)area_obj[4];
        lobbyPrefabName = (string)area_obj[5];

        camPosition = MakeToVector3((double)area_obj[6], (double)area_obj[7], (double)area_obj[8]);
        camRotation = MakeToQuaternion((double)area_obj[9], (double)area_obj[10], (double)area_obj[11], (double)area_obj[12]);
    }

    /// <summary>
    /// Digits are concatenated with no separator, so world 1 area 12 and world 11 area 2 both give
    /// "112".
    /// </summary>
    public string key
    {
        get
        {
            return string.Format("{0}{1}", world_id, area_id);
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
