/*
 * Fills one row of the options story list from a QuestData and plays its scenario when a button is
 * pressed. Ids below 1001 are shown as opening stories with the cinema button. Other ids look up
 * stage data from the quest's World, Area and Stage conditions and show the cutscene button,
 * marked locked with red requirement text when the player's playable stage has not passed that
 * stage. The cutscene button runs the scenario, and its callback reloads it and resumes after a
 * delay through a coroutine.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;


public class Item_optionstory : UIRootEx {

	public delegate void storyButtonEvent(int storyId);
	protected storyButtonEvent _storyButtonEvent;
	
	public void SetstoryButtonEvent(storyButtonEvent buttonEvent)
	{
		if( _storyButtonEvent == null || _storyButtonEvent != buttonEvent )
		{
			_storyButtonEvent = buttonEvent;	
		}
	}

	private int index;
	
	protected int storyId = -1;
	protected int storyCost = 0;
	
	protected string defaultPath ;

	private StageData _QuestStageData;
	
	private void Awake()
	{
		Initialize( );
		
		// Awake runs Initialize before defaultPath is set; every path in Set is relative to this
		// row's object name.
		defaultPath = string.Format("POPUP_option/grp_story/pnl_list/{0}", name);
	}

	public void Set(int index, QuestData Data)
	{
		this.index = index;

		storyId = Data.QuestId;

		if( storyId < 1001)
		{
			CONTENTS_OPTIONTEXT _summary = CONTENTS_OPTIONTEXT.N0201_OPENING_1_SUMMARY;
			CONTENTS_OPTIONTEXT _title = CONTENTS_OPTIONTEXT.N0101_OPENING_1;

			// Only ids 1 and 2 have their own texts; any other id below 1001 keeps the opening 1
			// texts set above.
			switch(storyId)
			{
			case 1:
				_title = CONTENTS_OPTIONTEXT.N0101_OPENING_1;
				_summary = CONTENTS_OPTIONTEXT.N0201_OPENING_1_SUMMARY;
				break;
			case 2:
				_title = CONTENTS_OPTIONTEXT.N0102_OPENING_2;
				_summary = CONTENTS_OPTIONTEXT.N0202_OPENING_2_SUMMARY;
				break;
			}
			
			SetText(string.Format("{0}/grp_stagenumber/txt_stagenumber", defaultPath), LocaleDataManager.instance.GetOptionText(_title));		
			SetText(string.Format("{0}/txt_stagename", defaultPath), LocaleDataManager.instance.GetOptionText(_summary));

			OnOffset(string.Format("{0}/grp_qualification", defaultPath), false, false);

			OnOffset(string.Format("{0}/btn_cutscene", defaultPath), false, false);
			OnOffset(string.Format("{0}/btn_cinema", defaultPath), true, false);
		}
		else
		{
			// The three ids are joined as decimal text, so World 1, Area 2, Stage 3 gives the key
			// "123".
			string stageKey = string.Format("{0}{1}{2}", (int)Data.Condition["WorldId"], (int)Data.Condition["AreaId"], (int)Data.Condition["StageId"]);
			
			_QuestStageData = JSonDataManager.instance.GetStageData(stageKey);
			
			SetText(string.Format("{0}/grp_stagenumber/txt_stagenumber", defaultPath), string.Format("{0}-{1}", _QuestStageData.areaID, _QuestStageData.stageId));		
			SetText(string.Format("{0}/txt_stagename", defaultPath), LocaleDataManager.instance.GetStageNameLocale(_QuestStageData.stageNameId ));
			
			OnOffset(string.Format("{0}/btn_cinema", defaultPath), false, false);
			OnOffset(string.Format("{0}/btn_cutscene", defaultPath), true, false);

			Color _color_reddish = Color.white;

			// Locked when the quest's area is beyond the playable area, or, in the same area, when
			// the quest stage is not below the playable stage. Example: playable stage 5 unlocks
			// quest stage 4 (4 < 4 is false) but locks stage 5 (4 < 5).
			if(GameGlobal.instance.playableStageInfo.area_id < _QuestStageData.areaID)
			{
				SetButtonSpriteState(string.Format("{0}/btn_cutscene", defaultPath), false, true);
				_color_reddish = Color.red;
			}
			else if(GameGlobal.instance.playableStageInfo.area_id == _QuestStageData.areaID)
			{
				if(GameGlobal.instance.playableStageInfo.stage_id-1 < _QuestStageData.stageId)
				{
					SetButtonSpriteState(string.Format("{0}/btn_cutscene", defaultPath), false, true);
					_color_reddish = Color.red;
				}
				else {
					SetButtonSpriteState(string.Format("{0}/btn_cutscene", defaultPath), true, true);
				}
			}
			else {
				SetButtonSpriteState(string.Format("{0}/btn_cutscene", defaultPath), true, true);
			}

			OnOffset(string.Format("{0}/grp_qualification", defaultPath), true, false);
			// The requirement reads area-stage Clear, coloured red only in the locked cases above.
			SetText(string.Format("{0}/grp_qualification/txt_qualification", defaultPath), 
			        string.Format("{0}-{1} Clear", _QuestStageData.areaID, _QuestStageData.stageId),
			        _color_reddish);
		}
	}

	public void OnButton_btn_cutscene(GameObject obj)
	{
		// -1 means Set has not run yet, so nothing is played.
		if(storyId != -1) {
			// When the scenario calls back, cutSceneContinue carries the flow on.
			TutorialManger.instance.LoadScenario(storyId, true, () => {cutSceneContinue ();});
		}
	}

	public void cutSceneContinue()
	{
		TutorialManger.instance.cutSceneContinue(true);
		// Started by name, so the coroutine method must keep the name SceneContinue.
		this.StartCoroutineEx("SceneContinue");
	}

	private IEnumerator SceneContinue()
	{
		TutorialManger.instance.LoadScenario(storyId, false, null);
		// Waits 1.2 seconds after loading the scenario with false before calling
		// cutSceneContinue(false).
		yield return new WaitForSecond(1.2f);
		TutorialManger.instance.cutSceneContinue(false);
	}
	
	public void OnButton_btn_cinema(GameObject obj)
	{
		if(storyId != -1) {
			TutorialManger.instance.LoadScenario(storyId, true, null);
		}
	}
}
