/*
 * Reads one slot-purchase table row: purchase id, slot position, open time and a price map whose
 * string keys are parsed into WalletType. GetProtocolCost copies that price into a Cost,
 * overwriting it on each entry so the last one enumerated wins.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

using dystopia.protocol.constant;

public class SynapseSlotData {
    public int buySlotId;
    public dystopia.protocol.constant.SynapseSlot slotPosition;
    public int openTime;
    public Dictionary<WalletType, int> openCost;

    public SynapseSlotData(object[] objs) {
        this.buySlotId = (int)objs[0];
        this.slotPosition = (dystopia.protocol.constant.SynapseSlot)(int)objs[1];
        this.openTime = (int)objs[2];
        this.openCost = new Dictionary<WalletType, int>();

        // Column 3 must be a Dictionary<string, object> with boxed int values, or the casts throw
        // InvalidCastException.
        foreach (KeyValuePair<string, object> kp in(Dictionary<string, object>)objs[3]) 
        {
            WalletType key = (WalletType)(int)System.Enum.Parse(typeof(WalletType), kp.Key);
            this.openCost.Add(key, (int)kp.Value);
        }
    }
    public Cost GetProtocolCost() 
    {
        Cost cost = new Cost();
        foreach (KeyValuePair<WalletType, int> kp in openCost) {
            cost.wtype = kp.Key;
            cost.value = kp.Value;
        }
        return cost;
    }
}
