/*
 * Holds one shop product, built either from a JSON data row or from a protocol Shop message. The
 * JSON row sets every field. The protocol path copies the fields the message carries and leaves
 * dailyFreeCount, isSupport and shop_item_name at their defaults. SetData then fills icon_name
 * from the JSON-built entry that has the same shop_id.
 */
using System.Collections.Generic;
using dystopia.protocol.constant;
using dystopia.protocol.shop;

public class ShopData
{
    public int shop_id;
    public ShopType shop_type;
    public int dailyFreeCount;
    public bool isSupport;

    public WalletType buy_type;
    public int buy_amount;
    public string ios_amount;
    public string aos_amount;

    public int view_trigger;
    public int order_by;

    public string icon_name;

    /// <summary>
    /// 상품의 이름, 프리미엄 프로필/사운드의 경우 해당 아이템의 id값, PTGtel은 ShopSupport의 SupportValue값으로 구분지어진다.
    /// </summary>
    public int shop_item_name;

    /// <summary>
    /// 해당 상품에 들어갈 태그이름, 아이템 박스 및 패키지물 같은 경우 박스내의 '아이템 개수' 를 표시, 또는 보유 가능한 '최대 개수'를 표기
    /// </summary>
    public string tag_name;
    public string item_id;

    /// <summary>
    /// Json 데이터용 생성자
    /// </summary>
    public ShopData(object[] data)
    {
        shop_id = (int)data[0];
        shop_type = (ShopType)(int)data[1];
        dailyFreeCount = (int)data[2];
        isSupport = (bool)data[3];
        // A null wallet cell is stored as (WalletType)(-1) rather than the enum's default of zero.
        if (data[4] != null)
        {
            buy_type = (WalletType)(int)data[4];
        }
        else
        {
            buy_type = (WalletType)(-1);
        }

        // Unlike cell 4, the int cells cannot be null: unboxing null to int throws. The same
        // applies to cells 0 to 3.
        buy_amount = (int)data[5];
        ios_amount = (string)data[6];
        aos_amount = (string)data[7];

        view_trigger = (int)data[8];
        order_by = (int)data[9];

        icon_name = (string)data[10];
        shop_item_name = (int)data[11];
        tag_name = (string)data[12];
        item_id = (string)data[13];
    }

    /// <summary>
    /// 프로토용 생성자
    /// </summary>
    public ShopData(Shop protoShop)
    {
        shop_id = protoShop.shop_id;
        shop_type = protoShop.shop_type;
        buy_type = protoShop.buy_type;
        buy_amount = protoShop.buy_amount;
        ios_amount = protoShop.ios_amount;
        aos_amount = protoShop.aos_amount;
        view_trigger = protoShop.view_tigger;
        order_by = protoShop.order_by;
        tag_name = protoShop.tag_name;
        item_id = protoShop.item_id;
        SetData();
    }

    /// <summary>
    /// Depends on JSonDataManager having loaded the JSON shop rows first. If there is no entry for
    /// shop_id, icon_name keeps its current value, which is null for a protocol-built object.
    /// </summary>
    public void SetData()
    {
        ShopData shopData = JSonDataManager.instance.GetShopData(shop_id);

        if (shopData == null)
        {
            return;
        }

        icon_name = shopData.icon_name;
    }

    public string ToString()
    {
        return string.Format("[ShopData] id : {0}\n", shop_id);
    }

    string dictToString(Dictionary<WalletType, int> items)
    {
        string itemContent = "<dict: ";

        foreach (var item in items)
        {
            itemContent += item.Key.ToString() + ":" + item.Value.ToString() + ",";
        }

        itemContent = itemContent + ">";

        return itemContent;
    }
}
