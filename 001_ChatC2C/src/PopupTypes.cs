/// <summary>
/// How PopupManager builds a popup: Normal and Normal_Submsg use the shared POPUP_normal prefab
/// named by the type in lower case, Custom the prefab POPUP_&lt;popupName&gt;, Shop the shop UI, and
/// NonPatch the POPUP_nonpatch prefab from the resources shipped with the client.
/// </summary>
public enum PopupTypes
{
    Normal,
    Normal_Submsg,
    Custom,
    Shop,
    NonPatch,
}
