/// <summary>
/// The two cut scenes of a scenario, numbered as the scenario column of the scenario data (the
/// tutorial scenarios, which TU_cut plays at Start, are loaded as scenario 1).
/// </summary>
public enum CutSceneScenarioType
{
    Start = 1,
    End = 2,
}

/// <summary>
/// Which cut scene of a scenario TU_cut plays; cast to int it is the scenario's CutSceneScenarioType.
/// </summary>
public enum ScenarioTiming
{
    Start = 1,
    Ending = 2,
}
