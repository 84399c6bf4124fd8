/// <summary>
/// The quest tabs, named as their buttons (btn_&lt;category&gt;); UI_quest walks the values 0 to 2.
/// </summary>
public enum QuestCategory
{
    scenarios = 0,
    daily = 1,
    achievements = 2,
}

/// <summary>
/// A quest's state on the client. Lists are sorted by this value, so a quest whose reward waits
/// (Standby) comes first, then the one in progress, then those not reached and those done.
/// </summary>
public enum QuestStatus
{
    Standby,
    Progress,
    Unable,
    Complete,
}

/// <summary>
/// How QuestData orders a list: by status, or in story order.
/// </summary>
public enum QuestSortPriority
{
    Status,
    Sequence,
}

/// <summary>
/// Which quests a list shows.
/// </summary>
public enum QuestViewFilter
{
    Except_Unable,
}
