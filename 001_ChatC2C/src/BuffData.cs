/*
 * Holds one buff definition built from a data row. The int type becomes a BuffType, and
 * WalletCostParser.Parse turns the play cost and coupon dictionaries, keyed by wallet name, into
 * WalletType-keyed amounts. ToString prints only the id, type and amount.
 */
using System.Collections.Generic;
using dystopia.protocol.constant;

public class BuffData
{
    public int buffId;

    public BuffType b_Type;

    public int amount;

    public Dictionary<WalletType, int> playCost;
    public Dictionary<WalletType, int> playCoupon;

    public int locale_nameId;
    public int locale_descId;

    public string iconName;

    public BuffData(int buffId, int type, int amount, Dictionary<string, object> playCost, Dictionary<string, object> playCoupon, int locale_nameId, int locale_descId, string iconName)
    {
        this.buffId = buffId;
        // The int is cast with no range check, so a value that has no BuffType member is stored as
        // it is.
        b_Type = (BuffType)type;
        this.amount = amount;
        this.playCost = WalletCostParser.Parse(playCost);
        this.playCoupon = WalletCostParser.Parse(playCoupon);
        this.locale_nameId = locale_nameId;
        this.locale_descId = locale_descId;
        this.iconName = iconName;
    }
    public override string ToString()
    {
        string Content = "[BuffData]\nBuffId: {0}\nb_Type: {1}\namount: {2}\n";

        return string.Format(Content, buffId, b_Type.ToString(), amount.ToString());
    }
}
