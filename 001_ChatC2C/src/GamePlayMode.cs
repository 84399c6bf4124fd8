/// <summary>
/// The mode a stage is played in. POPUP_simulation_select loops over the values 1 to 3, so
/// Gold, Nonstop and Challenge hold those numbers.
/// </summary>
public enum GamePlayMode
{
    None = 0,
    Gold = 1,
    Nonstop = 2,
    Challenge = 3,
    Recapture,
    PvP_Duel,
    Infiltrate,
    Tutorial,
    PvP_Coming_1,
    PvP_Coming_2,
    Single,
    Multi,
    Solo,
    Raid,
}
