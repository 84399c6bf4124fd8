/// <summary>
/// The panels of the inventory screen.
/// </summary>
public enum InvenPanelName
{
    CharacterInfo,
    CharacterEquips,
    CharacterCostume,
    DetailSelect,
    DetailEquip,
    DetailMaterial,
    DetailCostume,
    DetailCostumeEquip,
    SellList,
}
