/// <summary>
/// The tabs at the bottom of the common UI. UI_common keeps their objects in arrays of nine,
/// indexed by these values; None is no tab.
/// </summary>
public enum UICommonBottomBtn
{
    Lobby = 0,
    Shop,
    Inven,
    Skill,
    Synapse,
    Mission,
    Pvp,
    Simul_2,
    WorldMap,
    None,
}
