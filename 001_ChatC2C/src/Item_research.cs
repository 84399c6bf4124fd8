/*
 * Fills one row of the research popup list from a ResearchData entry and forwards presses of its
 * register button to a handler. Awake builds the row's base path from the GameObject name, so Set
 * only works after Awake has run. Set writes the icon, name, description, grade, level-discounted
 * time, cost and open level. It then puts the register button into its false sprite state when the
 * entry is the last grade, when OverTime is passed, when the character level is too low, or when
 * gold is short.
 */
using UnityEngine;
using System.Collections.Generic;

public class Item_research : UIRootEx
{
    /// <summary>
    /// The handler receives the id and cost of the row that was pressed.
    /// </summary>
    public delegate void ResearchButtonEvent(int researchId, int cost);

    protected ResearchButtonEvent _researchButtonEvent;
    protected int researchId = -1;
    private int index;
    protected int researchCost;
    protected string defaultPath;

    public void SetResearchButtonEvent(ResearchButtonEvent buttonEvent)
    {
        // A new handler replaces the stored one instead of being combined with it, so at most one
        // listener is called.
        if (_researchButtonEvent == null || _researchButtonEvent != buttonEvent)
        {
            _researchButtonEvent = buttonEvent;
        }
    }

    private void Awake()
    {
        Initialize();
        // The path ends with this GameObject's name, so every Set lookup finds this row only if it
        // sits under pnl_baseitemList with that exact name.
        defaultPath = string.Format("POPUP_research/grp_researchlist/pnl_baseitemList/{0}", name);
    }

    public void Set(int index, List<ResearchData> data, bool OverTime = false)
    {
        this.index = index;
        researchId = data[index].ResearchId;
        researchCost = data[index].ResearchCost;

        // The displayed time is the discounted one. For example, 3600 seconds with a 0.1 discount
        // shows 3240.
        int researchTime = ResearchManager.instance.GetMyResearchDiscount(data[index].ResearchTime, data[index].OpenLevel);

        SetTexture(string.Format("{0}/grp_reseatchicon/img_thumbnail", defaultPath), string.Format("GUI/Textures/item/{0}", data[index].IconName), 1.0f);
        SetText(string.Format("{0}/grp_txt/txt_name", defaultPath), string.Format(LocaleDataManager.instance.GetResearchTitleLocale(data[index].ResearchTitleId), data[index].Grade.ToString()));
        // The value key is the first added stat id minus one, so a stat id of 3 reads key 2. An
        // empty AddStatIds or a missing key throws here.
        SetText(string.Format("{0}/grp_txt/txt_info", defaultPath), string.Format(LocaleDataManager.instance.GetResearchContentLocale(data[index].ResearchContentId), data[index].DetailInfoByResearchStat[(data[index].AddStatIds[0] - 1)].AddValue.ToString()));
        SetText(string.Format("{0}/grp_reseatchicon/grp_grade/txt_grade", defaultPath), data[index].Grade.ToString());
        // Splits seconds into hours, minutes and seconds. For example, 3725 becomes 1, 2 and 5.
        SetText(string.Format("{0}/grp_time/txt_count", defaultPath), Utils.TimeFormat("{0}:{1}:{2}", researchTime / 60 / 60, (researchTime % (3600) / 60), (researchTime % (3600) % 60), true, true, true));
        SetText(string.Format("{0}/grp_coin/txt_count", defaultPath), data[index].ResearchCost.ToString());

        SetText(string.Format("{0}/txt_level", defaultPath), string.Format("Lv {0}", data[index].OpenLevel.ToString()));

        SetColor(string.Format("{0}/grp_reseatchicon/spr_outline", defaultPath), data[index].IconColor, false);

        // Sets a baseline state that the checks below can only move to false, so any one failing
        // condition wins.
        if (data[index].LastGrade)
            SetButtonSpriteState(string.Format("{0}/btn_register", defaultPath), false, true);
        else
            SetButtonSpriteState(string.Format("{0}/btn_register", defaultPath), true, true);


        if(OverTime)
        {
            // Same time text as above, wrapped in red colour tags.
            SetText(string.Format("{0}/grp_time/txt_count", defaultPath), Utils.TimeFormat("[ff0000]{0}:{1}:{2}[-]", researchTime / 60 / 60, (researchTime % (3600) / 60), (researchTime % (3600) % 60), true, true, true));

            SetButtonSpriteState(string.Format("{0}/btn_register", defaultPath), false, true);
        }

        // Compares against the currently selected character's level, read fresh on every Set.
        if (data[index].OpenLevel > GameGlobal.instance.GetCurrentCharacterInfo().level)
        {
            SetText(string.Format("{0}/txt_level", defaultPath), string.Format("[ff0000]Lv {0}[-]", data[index].OpenLevel.ToString()));

            SetButtonSpriteState(string.Format("{0}/btn_register", defaultPath), false, true);
        }

        // Compares the cost with the gold held in the user wallet at the time of this call.
        if(data[index].ResearchCost > GameGlobal.instance.userWallet.Gold)
        {
            SetText(string.Format("{0}/grp_coin/txt_count", defaultPath), string.Format("[ff0000]{0}[-]", data[index].ResearchCost.ToString()));

            SetButtonSpriteState(string.Format("{0}/btn_register", defaultPath), false, true);
        }
    }

    /// <summary>
    /// Sends the id and cost captured by the latest Set. Before any Set, these are -1 and 0.
    /// </summary>
    public void OnButton_btn_register(GameObject obj)
    {
        if (_researchButtonEvent != null)
            _researchButtonEvent(researchId, researchCost);
    }
}
