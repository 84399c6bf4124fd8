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
}
