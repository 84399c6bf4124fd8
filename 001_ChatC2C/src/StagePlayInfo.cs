using UnityEngine;

/// <summary>
/// Plain holder for one stage's ids and clear and safety timings.
/// </summary>
public class StagePlayInfo
{
    public int world_id;
    public int area_id;
    public int stage_id;
    
    public int clear_time;
	public int clear_sum;
	public int safety_time;
	public int safety_rtime;

    /// <summary>
    /// True when this stage comes at or before the given one, ordered by world, then area, then stage.
    /// </summary>
    public bool IsAtOrBefore(int worldId, int areaId, int stageId)
    {
        return world_id < worldId || (world_id == worldId && (area_id < areaId || (area_id == areaId && stage_id <= stageId)));
    }
}
