using System.Collections.Generic;
using dystopia.protocol.constant;

/// <summary>
/// Product row for a shop id. The item and etc fields are not read here.
/// </summary>
public class ShopProductData
{

    public int shopId;

    /// <summary>
    /// 구매시 판매 한도 검사 여부
    /// </summary>
    public LimitCheckType limitCheckType;

    public RewardType rewardType;

    public WalletType walletType;
    public int count;
    public int itemReinforce;

    /// <summary>
    /// 패키지 상품 구성된 아이템들
    /// </summary>
    public Dictionary<string, string> itemKeyDict;

    public int synapseId;
    public string randomBoxId;

    /// <summary>
    /// 판매 아이템 ID, apk에서 json 구조체 늘리기가 너무 힘들어 쓰는 임시의 방법 (Sheet -> Json 구조체 -> Json모델 -> Proto -> Apk Json모델 -> Apk Json 구조체 에서 늘려야 함;;)
    /// </summary>
    public string rogueItem;

    public string bladeItem;

    public string tankItem;
    
    /// <summary>
    /// 프리미엄 프로필/사운드 디테일, 더 이상의 상품 아이템 종류들은 여기에 넣은 후 프로토+Json 구조에 "etc" 얘를 추가한다
    /// </summary>
    public string etc;

    public ShopProductData(object[] data)
    {
        shopId = (int)data[0];
        
        // A null limit check becomes enum value 0, and a null wallet becomes -1.
        if (data[1] != null)
        {
            limitCheckType = (LimitCheckType)(int)data[1];
        }
        else
        {
            limitCheckType = (LimitCheckType)(0);
        }
        rewardType = (RewardType)(int)data[2];
        if (data[3] != null)
        {
            walletType = (WalletType)(int)data[3];
        }
        else
        {
            walletType = (WalletType)(-1);
        }

        count = (int)data[4];
        itemReinforce = (int)data[5];
        // A new object always starts with a null dictionary, so this always creates one.
        if (itemKeyDict == null)
        {
            itemKeyDict = new Dictionary<string, string>();
        }
        else
        {
            itemKeyDict.Clear();
        }

        if (data[6] != null)
        {
            // Values must be strings, and repeated keys throw because Add is used.
            foreach (KeyValuePair<string, System.Object> i in (Dictionary<string, object>)data[6])
            {
                itemKeyDict.Add(i.Key, (string)i.Value);
            }
        }

        synapseId = (int)data[7];
        randomBoxId = (string)data[8];
    }
}
