using UnityEngine;

/// <summary>
/// Client caps for each counter, kept equal to the protocol values noted beside each.
/// </summary>
public class MaximumValue {

	public const int TicketMax		= 999;		// 프로토콜 MaximumValue.ticketMax
	public const int CouponMax		= 99999;		// 프로토콜 MaximumValue.couponMax
	public const int GachaMax		= 99;		// 프로토콜 MaximumValue.gachaMax
	public const int MoneyMax 		= 999999;		// 프로토콜 MaximumValue.moneyMax
	public const int CashMax		= 99999;			// 프로토콜 MaximumValue.cashMax
	public const int MaterialMax	= 9999;		// 프로토콜 MaximumValue.materialMax
	public const int SynapseMax		= 999999;	// 프로토콜 MaximumValue.synapseMax
	public const int InvenMax		= 99;			// 프로토콜 MaximumValue.invenItemMax
	public const int SocialPoint		= 99999;			// 프로토콜 MaximumValue.socialPoint
}
