/*
 * Fills one row of a friend's detail record list. Awake fixes the row's path under the
 * UI_frienddetailinfo list hierarchy using the object's name. Set then shows either the recapture
 * group or the simulation group, lets initItem place the mode icon and titles, and writes the
 * record values, or "-" placeholders when data is missing. The record type drives every branch, so
 * a type outside the four handled ones gets the group toggles but no icon or text.
 */
using UnityEngine;

public class Item_frienddetailinfo : UIRootEx
{
    string defaultPath = string.Empty;
    int index = -1;
    
   void Awake()
    {
        Initialize();

        // The path includes the GameObject name, so each row needs a unique name under pnl_list
        // for its lookups to reach its own children.
        defaultPath = string.Format ("UI_frienddetailinfo/Camera/anchor_Right/grp_list/pnl_list/{0}", name);
    }

    public void Set (int index, FriendRecord data)
    {
        this.index = index;
        // Exactly one group is visible: recapture rows show grp_recapture, and every other type
        // shows grp_pvp_simul.
        if (data.m_type == RecordType.RecaptureRecord) {
            OnOffset (string.Format ("{0}/grp_recapture", defaultPath), true);
            OnOffset (string.Format ("{0}/grp_pvp_simul", defaultPath), false);
        } else {
            OnOffset (string.Format ("{0}/grp_recapture", defaultPath), false);
            OnOffset (string.Format ("{0}/grp_pvp_simul", defaultPath), true);
        }

        initItem (data.m_type);
        switch (data.m_type)
        {
          case RecordType.RecaptureRecord:
                // A zero world, area or stage id skips the stage lookup and shows the placeholder
                // "--- -".
                if (data.lastClearStage.world_id == 0 || data.lastClearStage.area_id == 0 || data.lastClearStage.stage_id == 0)
                {
                    SetText (string.Format ("{0}/grp_recapture/txt_finalstageinfo", defaultPath), string.Format("{0}-{1} {2}", "-", "-", "-"));
                }
                else
                {
                    // The stage key is the three ids joined as text, e.g. world 1, area 2, stage 3
                    // gives "123". The label leaves out the world, giving "2-3" followed by the
                    // localized stage name.
                    int stageNameId = JSonDataManager.instance.GetStageData(string.Format("{0}{1}{2}", data.lastClearStage.world_id , data.lastClearStage.area_id , data.lastClearStage.stage_id)).stageNameId;
                    SetText (string.Format ("{0}/grp_recapture/txt_finalstageinfo", defaultPath), string.Format("{0}-{1} {2}", data.lastClearStage.area_id, data.lastClearStage.stage_id, LocaleDataManager.instance.GetStageNameLocale(stageNameId)));
                }                
                
                break;
          case RecordType.GoldenStageRecord:
                // A null record shows "-" in both value slots; otherwise they show gain_gold_sum
                // and biggest_gain_gold.
                if ( data.goldenStageRecord == null)
                {
                    SetText (string.Format ("{0}/grp_pvp_simul/grp_txt1/txt_info1", defaultPath), string.Format("{0}", "-"));
                    SetText (string.Format ("{0}/grp_pvp_simul/grp_txt2/txt_info2", defaultPath), string.Format("{0}", "-"));
                }
                else
                {
                    SetText (string.Format ("{0}/grp_pvp_simul/grp_txt1/txt_info1", defaultPath), string.Format("{0}", data.goldenStageRecord.gain_gold_sum));
                    SetText (string.Format ("{0}/grp_pvp_simul/grp_txt2/txt_info2", defaultPath), string.Format("{0}", data.goldenStageRecord.biggest_gain_gold));
                }
                break;
          case RecordType.NonstopStageRecord:
                if (data.nonstopStageRecord == null)
                {
                    SetText (string.Format ("{0}/grp_pvp_simul/grp_txt1/txt_info1", defaultPath), string.Format("{0}", "-"));
                    SetText (string.Format ("{0}/grp_pvp_simul/grp_txt2/txt_info2", defaultPath), string.Format("{0}", "-"));
                }
                else
                {
                    SetText (string.Format ("{0}/grp_pvp_simul/grp_txt1/txt_info1", defaultPath), string.Format("{0}", data.nonstopStageRecord.kill_count));
                    SetText (string.Format ("{0}/grp_pvp_simul/grp_txt2/txt_info2", defaultPath), string.Format("{0}", data.nonstopStageRecord.gain_medal_sum));
                }
                break;
          case RecordType.ChallengeRecord:
                // The first line uses a localized format string filled with ranking and
                // percentage. The second shows clear_round plus clear_time split into minutes and
                // seconds, e.g. 125 gives 2 and 5, passed to Utils.TimeFormat with "{0}:{1}".
                if (data.challengRecord == null)
                {
                    SetText (string.Format ("{0}/grp_pvp_simul/grp_txt1/txt_info1", defaultPath), string.Format(LocaleDataManager.instance.GetLabelTextLocale(LABEL_LOCALE.N008_PVP_RANK_RANK), "-", "-"));
                    SetText (string.Format ("{0}/grp_pvp_simul/grp_txt2/txt_info2", defaultPath), string.Format("{0} ({1})", "-", "-"));
                }
                else
                {
                    SetText (string.Format ("{0}/grp_pvp_simul/grp_txt1/txt_info1", defaultPath), string.Format(LocaleDataManager.instance.GetLabelTextLocale(LABEL_LOCALE.N008_PVP_RANK_RANK), data.challengRecord.ranking, data.challengRecord.percentage));
                    SetText (string.Format ("{0}/grp_pvp_simul/grp_txt2/txt_info2", defaultPath), string.Format("{0} ({1})", data.challengRecord.clear_round, Utils.TimeFormat("{0}:{1}", data.challengRecord.clear_time/60 , data.challengRecord.clear_time % 60, true, true)));
                }
                break;
        }
    }

    /// <summary>
    /// Runs before the values are written. Recapture rows get only the worldmap icon; the other
    /// three types share the simulation icon and differ in mode name and the two column titles,
    /// which come from UI common locale entries.
    /// </summary>
    private void initItem (RecordType recordType)
    {
        switch (recordType)
        {
          case RecordType.RecaptureRecord:
                SetSprite (string.Format("{0}/spr_modeicon", defaultPath), string.Format("icon_worldmap1"), true);
                break;
          case RecordType.GoldenStageRecord:
                initItem_assist ("icon_simulation1", LocaleDataManager.instance.GetUICommonLocale(21), LocaleDataManager.instance.GetUICommonLocale(76) , LocaleDataManager.instance.GetUICommonLocale(77));
                break;
          case RecordType.NonstopStageRecord:
                initItem_assist ("icon_simulation1", LocaleDataManager.instance.GetUICommonLocale(22), LocaleDataManager.instance.GetUICommonLocale(79) , LocaleDataManager.instance.GetUICommonLocale(80));
                break;
          case RecordType.ChallengeRecord:
                initItem_assist ("icon_simulation1", LocaleDataManager.instance.GetUICommonLocale(23), LocaleDataManager.instance.GetUICommonLocale(108) , LocaleDataManager.instance.GetUICommonLocale(109));
                break;
        }
    }

    /// <summary>
    /// Writes the icon, mode name and both column titles into the pvp_simul group.
    /// </summary>
    private void initItem_assist (string iconName, string txt_modename, string title1, string title2)
    {
        SetSprite (string.Format("{0}/spr_modeicon", defaultPath), iconName, true);
        SetText (string.Format("{0}/grp_pvp_simul/grp_modename/txt_modename", defaultPath), txt_modename);
        
        SetText (string.Format("{0}/grp_pvp_simul/grp_txt1/txt_title1", defaultPath), title1);
        SetText (string.Format("{0}/grp_pvp_simul/grp_txt2/txt_title2", defaultPath), title2);
    }
}
