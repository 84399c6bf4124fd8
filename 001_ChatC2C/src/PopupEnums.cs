/// <summary>
/// The panels of the duel popup; POPUP_PvP_1vs1 finds them as grp_&lt;name in lower case&gt; for 0 to 2.
/// </summary>
public enum PvpPopup
{
    RewardInfo = 0,
    Medalshop = 1,
    RankingReward = 2,
}

/// <summary>
/// The panels of the special mode stage popup.
/// </summary>
public enum SpecialPopupTypes
{
    rewardinfo,
    medalshop,
    rankingreward,
}

/// <summary>
/// What the social login asks for: to load a game by the account, or to link the account.
/// </summary>
public enum AuthRequestType
{
    GameLoad,
    GameLinking,
}
