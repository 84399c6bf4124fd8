/// <summary>
/// Why a party invite to an infiltrate stage can't be taken (ChatNetworkMgr.CheckInviteCondition),
/// or Reject when the user declined it.
/// </summary>
public enum PartyInviteRejectType
{
    None = 0,
    AnotherPartyPlay,
    IngamePlaying,
    NotEnoughTicket,
    NoLicense,
    Reject,
}
