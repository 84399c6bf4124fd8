/// <summary>
/// What a reevaluation does to the chosen stat. Change and Upgrade hold the numbers of the
/// protocol's ReevaluateType (REEVALUATE, REINFORCE_STAT); None is nothing chosen yet. Once is the
/// result popup's name for a Change (a single try, then keep the old stat or the new one);
/// declared after Change, so a Change still prints as "Change" (the widget paths use the name).
/// </summary>
public enum ReevalSelectType
{
    None = -1,
    Change = 0,
    Upgrade = 1,
    Once = Change,
}
