using System.Collections.Generic;
using dystopia.protocol.constant;

/// <summary>
/// Support product row; unlike ShopProductData the wallet type has no null fallback and the random
/// box id is an int.
/// </summary>
public class ShopSupportData
{
    public int shopId;

    public SupportType supportType;

    /// <summary>
    /// SupportType.PlayEndBoss인 경우 BossStageId, 주간단위 인 경우 ProductID, 윗 두 가지도 아닌 단계별로 상품이 바뀌는 경우
    /// 미션의 DestValue와 매칭되는 레퍼런스 키로 활용. (이 경우 Equal 연산이 아닌 GreaterThan연산을 한다)
    /// </summary>
    public int supportValue;

    public RewardType rewardType;

    public WalletType walletType;
    public int count;
    public int itemReinforce;

    /// <summary>
    /// 패키지 상품 구성된 아이템들
    /// </summary>
    public Dictionary<string, string> itemKeyDict;

    public int synapseId;

    public int randomBoxId;

    /// <summary>
    /// 판매 아이템 ID, apk에서 json 구조체 늘리기가 너무 힘들어 쓰는 임시의 방법 (Sheet -> Json 구조체 -> Json모델 -> Proto -> Apk Json 모델 -> Apk Json 구조체 에서 늘려야 함;;)
    /// </summary>
    public string rogueItem;

    public string bladeItem;
    public string tankItem;

    /// <summary>
    /// 프리미엄 프로필/사운드 디테일, 더 이상의 상품 아이템 종류들은 여기에 넣은 후 프로토+Json 구조에 "etc" 얘를 추가한다
    /// </summary>
    public string etc;

    public ShopSupportData(object[] data)
    {
        shopId = (int)data[0];
        supportType = (SupportType)(int)data[1];
        supportValue = (int)data[2];
        rewardType = (RewardType)(int)data[3];
        // A null value here throws on unboxing.
        walletType = (WalletType)(int)data[4];
        count = (int)data[5];
        itemReinforce = (int)data[6];
        if (itemKeyDict == null)
        {
            itemKeyDict = new Dictionary<string, string>();
        }
        else
        {
            itemKeyDict.Clear();
        }

        // A null package dictionary leaves the dictionary empty.
        if (data[7] != null)
        {
            foreach (KeyValuePair<string, System.Object> i in (Dictionary<string, object>)data[7])
            {
                itemKeyDict.Add(i.Key, (string)i.Value);
            }
        }

        synapseId = (int)data[8];

        randomBoxId = (int)data[9];
        rogueItem = (string)data[10];
        bladeItem = (string)data[11];
        tankItem = (string)data[12];
        etc = (string)data[13];
    }
}
