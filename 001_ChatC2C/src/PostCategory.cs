/// <summary>
/// The tabs of the postbox.
/// </summary>
public enum PostCategory
{
    Normalmail,
    Ticketmail,
    Couponmail,
    Gachamail,
}
