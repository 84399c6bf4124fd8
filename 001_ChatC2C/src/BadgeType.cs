/// <summary>
/// The "new" marks on the common UI that BadgeManager turns on and off. None stands for all of
/// them; Synapse has a condition and no mark.
/// </summary>
public enum BadgeType
{
    None,
    InventoryBadge,
    SkillBadge,
    SimulationBadge,
    TrainingBadge,
    QuestBadge,
    PostBadge,
    ResearchBadge,
    ResearchOpenBadge,
    CharacterBadge,
    ShopListBadge,
    Synapse,
}
