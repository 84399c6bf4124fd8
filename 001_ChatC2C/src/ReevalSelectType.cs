/// <summary>
/// What a reevaluation does to the chosen stat. Change and Upgrade hold the numbers of the
/// protocol's ReevaluateType (REEVALUATE, REINFORCE_STAT); None is nothing chosen yet, and Once a
/// reevaluation shown as a single result.
/// </summary>
public enum ReevalSelectType
{
    None = -1,
    Change = 0,
    Upgrade = 1,
    Once = 2,
}
