/*
 * Pairs an owned Item with a selection flag, which starts false, and a selection index.
 */
using UnityEngine;

public class ItemSelect{
    public bool IsSelect;
    public Item ItemInfo;
    public int SelectIndex;//강화석 소비시의 인덱스
    public ItemSelect (Item itemInfo){
        ItemInfo = itemInfo;
        IsSelect = false;
    }
}
