/// <summary>
/// The two cut scenes of a scenario, numbered as the scenario column of the scenario data.
/// </summary>
public enum CutSceneScenarioType
{
    Start = 0,
    End = 1,
}

/// <summary>
/// Which cut scene of a scenario TU_cut plays; cast to int it is the scenario's CutSceneScenarioType.
/// </summary>
public enum ScenarioTiming
{
    Start = 0,
    Ending = 1,
}
