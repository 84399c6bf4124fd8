/// <summary>
/// What an instant popup is for: an invitation, or a refusal.
/// </summary>
public enum InstantType
{
    Invite,
    Reject,
}

/// <summary>
/// The icon of an instant notice: a party invitation, or a revenge duel.
/// </summary>
public enum InstantNoticeIcon
{
    Party,
    Revenge,
}
