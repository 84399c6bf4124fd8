// Stand-in for the game's server (it is not rebuilt): the shop. A purchase with game currency
// pays the request's price (buy_type, buy_amount) and gives the catalog's products for the shop
// id; the reply's wallet is the one after paying, before the products. A shop id the catalog
// doesn't know is refused (DATA_SELECTION_FAILED) before anything is paid. An in-app purchase would need its store receipt validated: this stand-in validates none,
// so every purchase that brings a receipt, or names a store product (a shop row with a store price,
// in the catalog or in the shipped one, whatever the catalog lists), is refused (UNKNOW_RECEIPT);
// the billing stand-in answers unpaid anyway.

namespace GameServerStandIn
{
	using System;
	using System.Collections.Generic;
	using dystopia.protocol.constant;
	using dystopia.protocol.packetresult;
	using dystopia.protocol.shop;
	using Reward = dystopia.protocol.reward.Reward;

	internal static partial class Handlers
	{
		private static void RegisterShop(PacketTable table)
		{
			table.Add<QShopList>(ShopList);
			table.Add<QSpecialShopList>(SpecialShopList);
			table.Add<QBuyShop>(BuyShop);
			table.Add<QBeginOrder>(BeginOrder);
		}

		private static object ShopList(PacketCall call, QShopList q)
		{
			RShopList r = new RShopList();
			r.shop.AddRange(call.Catalog.Shops);
			r.support_shop.AddRange(call.Account.SupportShops.Values);
			return r;
		}

		private static object SpecialShopList(PacketCall call, QSpecialShopList q)
		{
			RSpecialShopList r = new RSpecialShopList();
			foreach (Shop shop in call.Catalog.Shops)
			{
				if (shop.shop_type == q.shop_type)
					r.shop.Add(shop);
			}
			return r;
		}

		/// <summary>The shipped shop rows, read once: store products are refused whatever the catalog lists.</summary>
		private static readonly List<Shop> shippedShops = ServerCatalog.Shipped().Shops;

		private static bool IsStoreProduct(PacketCall call, int shopId)
		{
			Predicate<Shop> store = s => s.shop_id == shopId && (!string.IsNullOrEmpty(s.aos_amount) || !string.IsNullOrEmpty(s.ios_amount));
			return call.Catalog.Shops.Exists(store) || shippedShops.Exists(store);
		}

		private static object BuyShop(PacketCall call, QBuyShop q)
		{
			RBuyShop r = new RBuyShop();
			List<Reward> products = null;
			if (!string.IsNullOrEmpty(q.receipt) || !string.IsNullOrEmpty(q.server_order_id) || IsStoreProduct(call, q.shop_id))
				r.result = PACKETRESULT.UNKNOW_RECEIPT;
			else if (call.Account.Current == null)
				r.result = PACKETRESULT.CHARACTER_NOT_MATCHED;
			else if (!call.Catalog.ShopProducts.TryGetValue(q.shop_id, out products))
				r.result = PACKETRESULT.DATA_SELECTION_FAILED;
			else if (q.buy_amount < 0)
				r.result = PACKETRESULT.ABNORMAL_VALUES;
			else
				r.result = Economy.Pay(call, Economy.MakeCost(q.buy_type, q.buy_amount));
			// The wallet as the purchase left it, before the products: the client adds the products
			// it is told of onto it (ShopManager.OnBuyShopSuccess).
			r.wallet = (Wallet)new ProtoBufDLL().DeepClone(call.Account.Wallet);
			if (r.result == PACKETRESULT.RESULT_OK)
			{
				foreach (Reward product in products)
					r.buy_products.Add(Economy.Give(call, call.Account.Current, product));
			}
			return r;
		}

		/// <summary>An order number for a store purchase about to begin (one with a store price).</summary>
		private static object BeginOrder(PacketCall call, QBeginOrder q)
		{
			RBeginOrder r = new RBeginOrder();
			if (string.IsNullOrEmpty(q.aos_amount) && string.IsNullOrEmpty(q.ios_amount) && !IsStoreProduct(call, q.shop_id))
			{
				r.result = PACKETRESULT.DATA_SELECTION_FAILED;
				return r;
			}
			r.server_order_id = call.Account.Uid + "-" + q.shop_id + "-" + System.Guid.NewGuid().ToString("N").Substring(0, 12);
			return r;
		}
	}
}
