/*
 * Holds one sub-stat row: an id, the stat kind cast from an int without a range check, a float
 * value range and a transfer stat id. ToString shows only the id and the kind.
 */
using dystopia.protocol.constant;

public class ItemSubData
{

    public int id;

    public StatName subType;

    public float minValue;
    public float maxValue;

    public int TrasnferStatId;

    public ItemSubData(int id, int type, float minValue, float maxValue, int transferstatId)
    {
        this.id = id;
        this.subType = (StatName)type;
        this.minValue = minValue;
        this.maxValue = maxValue;
        this.TrasnferStatId = transferstatId;
    }

    public string ToString()
    {
        return string.Format("[ItemSubData] id : {0} / type : {1}", id, subType);
    }
}
