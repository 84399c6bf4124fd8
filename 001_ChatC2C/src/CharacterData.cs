/*
 * Holds one playable character's definition: its enum id, the name, description and stat locale
 * ids, three item id lists, a model position and rotation, and a camera pose. The constructor
 * copies each non-null list argument into a new list, so later changes to the caller's lists do
 * not reach this object.
 */
using System.Collections.Generic;
using UnityEngine;
using dystopia.protocol.constant;

public class CharacterData
{
    public CharacterId character_id;

    public int locale_id;

    public List<int> basicItemIds;
    public List<int> supplyItemIds;
    public List<int> createItemIds;

    public int descLocale_id;

    public Vector3 position;
    public Vector3 rotate;

    public Vector3 CamPosition;
    public Quaternion CamRotate;

    public int stat_localeID;

    public CharacterData(
        int characterID,
        int localeID,
        int descLocaleId,
        List<int> basic_itemInfos,
        List<int> supply_itemInfos,
        List<int> create_itemInfos,
        Vector3 position,
        Vector3 rotate,
        Vector3 CamPos,
        Quaternion CamRot,
        int statLocaleID,
        string[] actionList
        )
    {
        character_id = (CharacterId)characterID;
        locale_id = localeID;
        descLocale_id = descLocaleId;

        // A null list leaves its field null rather than empty, so readers must check before use;
        // the supply and create lists below follow the same rule.
        if (basic_itemInfos != null)
        {
            basicItemIds = new List<int>();

            for (int i = 0; i < basic_itemInfos.Count; i++)
            {
                basicItemIds.Add(basic_itemInfos[i]);
            }
        }
        if (supply_itemInfos != null)
        {
            supplyItemIds = new List<int>();

            for (int i = 0; i < supply_itemInfos.Count; i++)
            {
                supplyItemIds.Add(supply_itemInfos[i]);
            }
        }
        if (create_itemInfos != null)
        {
            createItemIds = new List<int>();

            for (int i = 0; i < create_itemInfos.Count; i++)
            {
                createItemIds.Add(create_itemInfos[i]);
            }
        }

        // Vector3 and Quaternion are structs, so rebuilding them component by component gives the
        // same value as plain assignment.
        this.position = new Vector3(position.x, position.y, position.z);
        this.rotate = new Vector3(rotate.x, rotate.y, rotate.z);
        this.CamPosition = new Vector3(CamPos.x, CamPos.y, CamPos.z);
        this.CamRotate = new Quaternion(CamRot.x, CamRot.y, CamRot.z, CamRot.w);

        stat_localeID = statLocaleID;
    }
}
