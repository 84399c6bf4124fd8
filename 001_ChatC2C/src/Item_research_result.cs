/*
 * Fills one row of the research result popup with a research entry's name, grade, outline colour
 * and icon, and forwards presses of its research button with that entry's id. Awake caches the
 * character level and the row's base path, so Set must run after Awake.
 */
using UnityEngine;
using System.Collections.Generic;

public class Item_research_result : UIRootEx
{
    public delegate void ResearchButtonEvent(int researchId);

    protected ResearchButtonEvent _researchButtonEvent;
    protected int researchId = -1;
    private int index;
    private int characterlevel;
    private bool can_research;
    protected string defaultPath;

    /// <summary>
    /// The new handler replaces the stored one, so at most one listener is called.
    /// </summary>
    public void SetResearchButtonEvent(ResearchButtonEvent buttonEvent)
    {
        if (_researchButtonEvent == null || _researchButtonEvent != buttonEvent)
        {
            _researchButtonEvent = buttonEvent;
        }
    }

    private void Awake()
    {
        Initialize();
        // The level is read once at Awake, so later level changes do not update this field.
        characterlevel = GameGlobal.instance.GetCurrentCharacterInfo().level;
        defaultPath = string.Format("POPUP_research_result/grp_resultlist/pnl_baseitemList/{0}", name);
    }

    public void Set(int index, List<ResearchData> data)
    {
        this.index = index;
        researchId = data[index].ResearchId;

        // The localized title is used as a format string, with the grade filling its first
        // placeholder.
        SetText(string.Format("{0}/txt_name", defaultPath), string.Format(LocaleDataManager.instance.GetResearchTitleLocale(data[index].ResearchTitleId), data[index].Grade.ToString()));
        SetText(string.Format("{0}/grp_reseatchicon/grp_grade/txt_grade", defaultPath), data[index].Grade.ToString());
        SetColor(string.Format("{0}/grp_reseatchicon/spr_outline", defaultPath), data[index].IconColor, false);

        SetTexture(string.Format("{0}/grp_reseatchicon/img_thumbnail", defaultPath), string.Format("GUI/Textures/item/{0}", data[index].IconName), 1.0f);
    }

    /// <summary>
    /// Sends the id from the latest Set, or -1 if Set was never called.
    /// </summary>
    public void OnButton_btn_research(GameObject obj)
    {
        if (_researchButtonEvent != null)
            _researchButtonEvent(researchId);
    }
}
