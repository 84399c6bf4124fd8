/// <summary>
/// What a dropped thing is; it picks the drop's prefab.
/// </summary>
public enum DropItemCategory
{
    Coin,
    Material,
    Synapse,
    Suit,
    Head,
    Weapon,
    Etc,
}

/// <summary>
/// A dropped item's grade, numbered as the protocol's ItemGrade; None is no grade.
/// </summary>
public enum DropItemGrade
{
    None = 0,
    R = 9,
    S = 10,
    A = 11,
    B = 12,
    C = 13,
    D = 14,
}

/// <summary>
/// Whether a drop is an enemy's reward or dropped gold.
/// </summary>
public enum DropRewardType
{
    DropReward,
    DropGold,
}

/// <summary>
/// Where around the enemy a drop lands; CharacterObject deals the values 1 to 4 out in turn.
/// </summary>
public enum DropItemPosition
{
    DP_NONE = 0,
    DP_NE = 1,
    DP_NW = 2,
    DP_SE = 3,
    DP_SW = 4,
}
