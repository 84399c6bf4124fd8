using dystopia.protocol.shop;

/// <summary>
/// 지원 샵 정보에 대한 것들.
/// </summary>
public class SupportShop
{
	public int shopId;		// 상점 Id
	public int startTime;	// 시작 시간(ms)
	public int endTIme;		// 종료 시간(ms)
	/// <summary>
	/// Copies one sale window from the protocol message; the times are in the same ms units as the
	/// server.
	/// </summary>
	public int num;			// 구매 가능한 수량(-1이면 무제한)

	public SupportShop(dystopia.protocol.shop.SupportShop spShop)
	{
		shopId = spShop.shop_id;
		startTime = spShop.start_time;
		endTIme = spShop.end_time;
		num = spShop.num;
	}
}
