/*
 * Keeps the player's synapse state as a lazily created singleton: the full inventory, element and
 * bonus sub-lists, the equipped list stored on the user character, and four equip slots.
 * SetSynapseInventory rebuilds all of these lists from server protocol data, keeps the current
 * selection by id, and then recomputes character stats. InitSynaspeSlot builds the four slots from
 * JSON conditions. SetSynaspeSlot rebuilds them and applies purchased-slot data, while
 * BuySynapseSlot applies that data to slots that already exist. The slot queries read the Slot
 * array by fixed positions, with most of them starting at index 1.
 */
using dystopia.protocol.constant;
using dystopia.protocol.synapse;
using System;
using System.Collections.Generic;
public class SynapseManager
{
    private static SynapseManager _instance;

    public List<Synapse> SynapseInventory;

    public List<Synapse> ElementSynapseInventory;

    public List<Synapse> BonusSynapseInventory;

    public SynapseSlot[] Slot;

    public int OpenSynapseWorld = 1;

    public int OpenSynapseArea = 2;

    public int OpenSynapseStage = 10;

    /// <summary>
    /// Index into SynapseInventory, with -1 meaning nothing is selected.
    /// </summary>
    private int m_SynapseIndex = -1;

    public static SynapseManager instance
    {
        get
        {
            if (SynapseManager._instance == null)
            {
                // Created on first access with no other setup, so Slot stays null until
                // InitSynaspeSlot or SetSynaspeSlot runs.
                SynapseManager._instance = new SynapseManager();
            }
            return SynapseManager._instance;
        }
    }

    public List<Synapse> EquipSynapseList
    {
        get
        {
            // Returns the character's own list object, which SetSynapseInventory clears and
            // refills.
            return GameGlobal.instance.userCharacter.equipSynapses;
        }
    }

    /// <summary>
    /// Stored as an index into SynapseInventory; replacing the inventory keeps the same module
    /// (by id) selected, or clears the selection when it is gone.
    /// </summary>
    public Synapse SelectedSynapse
    {
        get
        {
            if (this.m_SynapseIndex.Equals(-1))
            {
                return null;
            }
            if (this.SynapseInventory == null)
            {
                return null;
            }
            return this.SynapseInventory[this.m_SynapseIndex];
        }
        set
        {
            if (value == null)
            {
                this.m_SynapseIndex = -1;
                return;
            }
            if (this.m_SynapseIndex.Equals(-1) || !value.Equals(this.SynapseInventory[this.m_SynapseIndex]))
            {
                // Linear search using Synapse.Equals; the first matching position is stored.
                for (int i = 0; i < this.SynapseInventory.Count; i++)
                {
                    if (value.Equals(this.SynapseInventory[i]))
                    {
                        this.m_SynapseIndex = i;
                        return;
                    }
                }
            }
            this.m_SynapseIndex = -1;
        }
    }

    public void SetSynapseInventory(List<dystopia.protocol.synapse.Synapse> list)
    {
        // A null or empty list leaves every inventory, the equipped list and the selection
        // untouched.
        if (list == null || list.Count == 0)
        {
            return;
        }
        // The id is captured before clearing because the old index means nothing in the new list;
        // for example, id 57 selected at index 2 and arriving at index 0 leaves m_SynapseIndex at
        // 0.
        int selectedId = this.m_SynapseIndex.Equals(-1) ? -1 : this.SynapseInventory[this.m_SynapseIndex].id;
        this.m_SynapseIndex = -1;
        // Existing lists are cleared in place rather than replaced, so anyone holding these list
        // references sees the new contents.
        if (this.SynapseInventory != null)
        {
            this.SynapseInventory.Clear();
        }
        else
        {
            this.SynapseInventory = new List<Synapse>();
        }
        if (this.ElementSynapseInventory != null)
        {
            this.ElementSynapseInventory.Clear();
        }
        else
        {
            this.ElementSynapseInventory = new List<Synapse>();
        }
        if (this.BonusSynapseInventory != null)
        {
            this.BonusSynapseInventory.Clear();
        }
        else
        {
            this.BonusSynapseInventory = new List<Synapse>();
        }
        if (GameGlobal.instance.userCharacter.equipSynapses == null)
        {
            GameGlobal.instance.userCharacter.equipSynapses = new List<Synapse>();
        }
        else
        {
            GameGlobal.instance.userCharacter.equipSynapses.Clear();
        }
        Synapse synapse = null;
        for (int i = 0; i < list.Count; i++)
        {
            synapse = new Synapse(list[i]);
            this.SynapseInventory.Add(synapse);
            if (synapse.id == selectedId)
            {
                this.m_SynapseIndex = i;
            }
            // Categories other than Attribute and Stat go only into the full inventory.
            switch (synapse.GetSynapseCategory())
            {
                case dystopia.protocol.constant.SynapseCategory.AttributeSynapse:
                    this.ElementSynapseInventory.Add(synapse);
                    break;
                case dystopia.protocol.constant.SynapseCategory.StatSynapse:
                    this.BonusSynapseInventory.Add(synapse);
                    break;
            }
            if (list[i].slot != dystopia.protocol.constant.SynapseSlot.DisableSynapse)
            {
                // Equipped state comes from the protocol slot field, and the equipped list gets
                // its own Synapse built from the same data, separate from the inventory object.
                GameGlobal.instance.userCharacter.equipSynapses.Add(new Synapse(list[i]));
            }
        }
        // Stats are recomputed only after the equipped list is complete.
        GameGlobal.instance.userCharacter.Initialize_Stat();
    }

    public void InitSynaspeSlot()
    {
        // Index 0 to 3 hold SynapseSlot_1 to SynapseSlot_4 in that order, and the other members
        // depend on that mapping.
        this.Slot = new SynapseSlot[]
        {
            JSonDataManager.instance.GetSynapseSlotEquipCondition(dystopia.protocol.constant.SynapseSlot.SynapseSlot_1),
            JSonDataManager.instance.GetSynapseSlotEquipCondition(dystopia.protocol.constant.SynapseSlot.SynapseSlot_2),
            JSonDataManager.instance.GetSynapseSlotEquipCondition(dystopia.protocol.constant.SynapseSlot.SynapseSlot_3),
            JSonDataManager.instance.GetSynapseSlotEquipCondition(dystopia.protocol.constant.SynapseSlot.SynapseSlot_4)
        };
    }

    public void SetSynaspeSlot(List<dystopia.protocol.synapse.BuySynapseSlot> list)
    {
        // Rebuilding first discards earlier purchase state, and a null list leaves the slots at
        // their JSON defaults.
        this.InitSynaspeSlot();
        if (list == null)
        {
            return;
        }
        for (int i = 0; i < list.Count; i++)
        {
            // Matching starts at index 1, so data for SynapseSlot_1 is never applied here.
            for (int j = 1; j < this.Slot.Length; j++)
            {
                if (this.Slot[j].slotPostion.Equals(list[i].slot))
                {
                    this.Slot[j].SetSlot(list[i]);
                }
            }
        }
    }

    /// <summary>
    /// Unlike SetSynaspeSlot, nothing is rebuilt, so Slot must already have been created.
    /// </summary>
    public void BuySynapseSlot(List<dystopia.protocol.synapse.BuySynapseSlot> list)
    {
        if (list == null)
        {
            return;
        }
        for (int i = 0; i < list.Count; i++)
        {
            for (int j = 1; j < this.Slot.Length; j++)
            {
                if (this.Slot[j].slotPostion.Equals(list[i].slot))
                {
                    this.Slot[j].SetSlot(list[i]);
                }
            }
        }
    }

    public void CheckCloseSlots()
    {
        if (this.Slot == null)
        {
            return;
        }
        // Only SynapseSlot_4 is checked: it closes when it is open, has no time left, is not
        // is_period and is not empty.
        int num = 3;
        if (this.Slot[num].isOpen && this.Slot[num].GetLeftTime() <= 0 && !this.Slot[num].is_period && !this.Slot[num].IsEmptySlot())
        {
            this.Slot[num].CloseSlot();
        }
    }

    public bool isSlotEquips(int slotNum)
    {
        // True when the equipped list has more than slotNum entries; for example, with 2 entries
        // slotNum 1 gives true and slotNum 2 gives false.
        return this.EquipSynapseList != null && this.EquipSynapseList.Count != 0 && this.EquipSynapseList.Count > slotNum;
    }

    public bool IsEmptySlots()
    {
        if (this.Slot == null)
        {
            return false;
        }
        // Checks every slot, including index 0, and returns false when slots were never built.
        for (int i = 0; i < this.Slot.Length; i++)
        {
            if (this.Slot[i].IsEmptySlot())
            {
                return true;
            }
        }
        return false;
    }

    public int OpenSlotCount
    {
        get
        {
            // Counting starts at 1 and the loop starts at index 2, so indexes 0 and 1 are never
            // inspected; if index 2 is open and index 3 closed, the result is 2.
            int count = 1;
            if (this.Slot == null)
            {
                return count;
            }
            for (int i = 2; i < this.Slot.Length; i++)
            {
                if (this.Slot[i].isOpen)
                {
                    count++;
                }
            }
            return count;
        }
    }

    public dystopia.protocol.constant.SynapseSlot FindEmptySlot()
    {
        // With a count of one, index 1's position is returned without checking whether it is
        // empty.
        if (this.OpenSlotCount == 1)
        {
            return this.Slot[1].slotPostion;
        }
        // Otherwise the first empty slot from index 1 upward wins, and DisableSynapse means none
        // is free.
        for (int i = 1; i < this.Slot.Length; i++)
        {
            if (this.Slot[i].IsEmptySlot())
            {
                return this.Slot[i].slotPostion;
            }
        }
        return dystopia.protocol.constant.SynapseSlot.DisableSynapse;
    }

    public dystopia.protocol.constant.SynapseSlot FindChangeSlot()
    {
        int changeIndex = -1;
        // The last slot holding an attribute synapse wins; with attributes in indexes 1 and 3,
        // index 3 is returned, and with none it falls back to FindEmptySlot.
        for (int i = 0; i < 4; i++)
        {
            if (this.Slot[i].equipSynapse != null && this.Slot[i].equipSynapse.GetSynapseCategory() == dystopia.protocol.constant.SynapseCategory.AttributeSynapse)
            {
                changeIndex = i;
            }
        }
        if (changeIndex == -1)
        {
            return this.FindEmptySlot();
        }
        return this.Slot[changeIndex].slotPostion;
    }
}
