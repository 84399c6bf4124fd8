/*
 * Models one synapse equip slot for the current character: the categories it accepts, the level
 * that opens it, whether it is open, and the start and end times of a bought slot. Open state
 * starts from GameGlobal's character level, except SynapseSlot_3, which starts closed until
 * SetSlot applies purchase data. The equipped synapse is found by scanning the character's
 * equipSynapses for a matching slot position. That scan records the index that CloseSlot later
 * removes, so CloseSlot unequips only after equipSynapse or IsEmptySlot has been read.
 */
using UnityEngine;
using System.Collections.Generic;
using dystopia.protocol.constant;
using dystopia.protocol.synapse;

public class SynapseSlot {
	public List<SynapseCategory> synapseCategory;
    public int openLev;
    public bool isOpen;
    public int synapseEquipIndex = -1;
	public dystopia.protocol.constant.SynapseSlot slotPostion;
    public int startTime;
    public int endTime;
    public bool is_period;
    
    /// <summary>
    /// Table row layout: column 0 is the slot, column 1 the accepted categories, column 2 the
    /// opening level. Column 1 is used only when its runtime type is exactly SynapseCategory[];
    /// anything else leaves the slot accepting no category.
    /// </summary>
    public SynapseSlot(object[] synapseslot_objs)
    {
        slotPostion = (dystopia.protocol.constant.SynapseSlot)(int)synapseslot_objs[0];
        List<SynapseCategory> categories = new List<SynapseCategory>();
        //Category Array Check
        if (synapseslot_objs[1].GetType() == typeof(SynapseCategory[]))
        {
            foreach (SynapseCategory obj in (SynapseCategory[])synapseslot_objs[1])
            {
                categories.Add((SynapseCategory)(int)obj);
            }
        }
        // The field is still null in this constructor, so the collected categories are always
        // copied in.
        if (synapseCategory == null)
        {
            synapseCategory = new List<SynapseCategory>();
            for (int i = 0; i < categories.Count; i++)
            {
                synapseCategory.Add(categories[i]);
            }
        }
        openLev = (int)synapseslot_objs[2];
        isOpen = GameGlobal.instance.userCharacter.level >= openLev && slotPostion != dystopia.protocol.constant.SynapseSlot.SynapseSlot_3;
    }
    
    /// <summary>
    /// The slot of the current character from the slot's equip condition (its table row): open by
    /// the character's level, closed until bought otherwise.
    /// </summary>
    public SynapseSlot(SynapseSlot condition)
    {
        slotPostion = condition.slotPostion;
        synapseCategory = new List<SynapseCategory>(condition.synapseCategory);
        openLev = condition.openLev;
        isOpen = GameGlobal.instance.userCharacter.level >= openLev && slotPostion != dystopia.protocol.constant.SynapseSlot.SynapseSlot_3;
    }

    public Synapse equipSynapse 
    {
        get 
        {
			if (GameGlobal.instance.userCharacter.equipSynapses == null || GameGlobal.instance.userCharacter.equipSynapses.Count == 0) 
            {
				return null;
			} 
            else 
            {
                // The index is reset and rescanned on every read, and the last matching entry
                // wins. CloseSlot relies on the value left here.
                synapseEquipIndex = -1;
                for (int i = 0; i < GameGlobal.instance.userCharacter.equipSynapses.Count; i++)
                {
                    if (slotPostion.Equals(GameGlobal.instance.userCharacter.equipSynapses[i].ActiveSlotPosition))
                        synapseEquipIndex = i;
                }
                if (synapseEquipIndex.Equals(-1))
                    return null;

                return GameGlobal.instance.userCharacter.equipSynapses[synapseEquipIndex];
			}
		}
    }
    public void SetSlot(BuySynapseSlot buySlotData)
    {
        isOpen = true;
        startTime = buySlotData.start_time;
        endTime = buySlotData.end_time;
        is_period = buySlotData.is_period;
    }
    public void CloseSlot()
    {
        isOpen = false;
        
        // Removes by the index cached by the last equipSynapse read and then recalculates the
        // character's stats. With -1 nothing is removed.
        if (GameGlobal.instance.userCharacter.equipSynapses != null && synapseEquipIndex != -1) 
		{
            GameGlobal.instance.userCharacter.equipSynapses.RemoveAt(synapseEquipIndex);
            GameGlobal.instance.userCharacter.RefreshStat();
        }
        synapseEquipIndex = -1;
        endTime = 0;
        startTime = 0;
        is_period = false;
    }
    public bool IsEmptySlot()
    {
        return isOpen && equipSynapse == null;
    }
    /// <summary>
    /// Negative once endTime has passed. It is the difference from the time TimeManager returns, in
    /// the same units as endTime.
    /// </summary>
    public int GetLeftTime()
    {
        return endTime - TimeManager.GetCurrntUTCTime();
    }
    public override string ToString()
    {
        return string.Format("[SynapseSlot: IsOpen = {0} , SlotPosition = {1} , EndTime = {2}]",this.isOpen, this.slotPostion.ToString(),string.Format("HH:MM:ss",this.endTime));
    }
}
