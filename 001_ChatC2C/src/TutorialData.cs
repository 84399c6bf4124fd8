/*
 * Defines the plain data types behind tutorials and cut scenes. BasicTutorialData carries an id
 * and a step id and builds a string key from them. TutorialData extends it with the display
 * settings of one step, and TutorialCutSceneLocale extends it with localized cut-scene lines.
 * CutSceneTexture and CutSceneText are the turn-tagged entries kept by the quest scenario classes.
 * TutorialSequenceData groups step ids, rewards and a TutorialSettingData built from an integer
 * row.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using TutorialCondition = dystopia.protocol.constant.TutorialCondition;

public class BasicTutorialData
{
    const string keyFormat = "{0}_{1}";
    public int id;
    public int stepId;

    public BasicTutorialData()
    {  }

    /// <summary>
    /// Sets both parts of the key after the parameterless constructor. GetKey reflects whatever
    /// values are present when it is read.
    /// </summary>
    public void Initialize(int id, int stepId)
    {
        this.id = id;
        this.stepId = stepId;
    }

    /// <summary>
    /// Joins id and stepId with an underscore, so id 5 and step 2 give "5_2". A new string is
    /// formatted on every read.
    /// </summary>
    public string GetKey { get {
            return string.Format(keyFormat, id, stepId);
        } }
}

public class CutSceneTexture
{
    public int turn;
    public int illustId;

    public CutSceneTexture(int turn, int illustId)
    {
        this.turn = turn;
        this.illustId = illustId;
    }
}

public class CutSceneText
{
    public int turn;
    public int textLine;
    public String text;

    public CutSceneText(int turn, int textLine, String text)
    {
        this.turn = turn;
        this.textLine = textLine;
        this.text = text;
    }
}

public class TutorialCheckData
{
    public string Id;
    public TutorialSequence Sequence;
    public bool isClear;
}

public class TutorialData : BasicTutorialData
{
    public TutorialType tutorialType;
    public TutorialPrefabName prefabType;
    public string focusPath;                  // 포커싱 할 컴포넌트 경로
    public bool isBackBoardOn;              //  배경어둡게 여부
    public bool isActBarOn;                  // 액션바 인터페이스 관련
    public string actSkillId;                // 퀵슬롯 포커싱시 사용할 스킬 (quickstip 내에상대경로여야함)
    public bool isFocusSkillOn;              // 스킬 버튼 포커싱 여부
    public SkillButtonType skillButtonType;  // 스킬 버튼 타입
    public bool isSkillBackBoardOn;          // 스킬버튼 포커싱 후 배경어둡게 할지 여부 isBackBoardOn 가 true 일시 무조건 꺼짐
    public bool isFocusPlayerOn;             // 플레이어 namepanel 화살표
    public bool isFocusJoystickOn;
    public bool isLeftOn;                    // 말풍선 왼쪽 위치
    public int localeStepId;                 // 서버에서 특정 로컬을 받아와야하는 스텝
    public TutorialActNextType actNextType;  // 다음 스텝으로 넘어가는 타입
    public bool isClose;                     // 스텝을 넘어가면 닫을것인가 유지 할 것 인가
    public System.Action closeEvents;         // 닫을 때 실행할 이벤트

    /// <summary>
    /// closeEvents defaults to null and isClose defaults to false, so callers may omit both.
    /// </summary>
    public TutorialData(TutorialType tutorialType, TutorialPrefabName prefabType, string focusPath, bool isBackBoardOn, bool isActBarOn, string actSkillId, bool isFocusSkillOn, SkillButtonType skillButtonType, bool isFocusSkillBackBoardOn, bool isFocusPlayerOn, bool isFocusJoystickOn, bool isLeftOn, int localeStepId, TutorialActNextType actNextType, System.Action closeEvents = null, bool isClose = false)
    {
        this.tutorialType = tutorialType;
        this.prefabType = prefabType;
        this.focusPath = focusPath;
        this.isBackBoardOn = isBackBoardOn;
        this.isActBarOn = isActBarOn;
        this.actSkillId = actSkillId;
        this.isFocusSkillOn = isFocusSkillOn;
        this.skillButtonType = skillButtonType;
        // The constructor parameter isFocusSkillBackBoardOn is stored in the field
        // isSkillBackBoardOn.
        isSkillBackBoardOn = isFocusSkillBackBoardOn;
        this.isFocusPlayerOn = isFocusPlayerOn;
        this.isFocusJoystickOn = isFocusJoystickOn;
        this.isLeftOn = isLeftOn;
        this.localeStepId = localeStepId;
        this.actNextType = actNextType;
        // 닫기 관련
        this.closeEvents = closeEvents;
        this.isClose = isClose;
    }

    public TutorialData(object[] objs)
    {
    }

}

[Serializable]
public class TutorialSequenceData
{
    public int id;
    /// <summary>
    /// StepIds and rewardDataList stay null until the first add, so readers must allow for null.
    /// Items keep their insertion order.
    /// </summary>
    public List<int> StepIds;
    public List<TutorialRewardData> rewardDataList;
    public TutorialSettingData settingData;
    public GameScene PlayGameScene;
    public string PopupName;
    

    public TutorialSequenceData(int id)
    {
        this.id = id;
    }

    public void AddStepId(int stepId)
    {
        if (StepIds == null)
        {
            StepIds = new List<int>();
        }
        StepIds.Add(stepId);
    }

    public void AddRewardData(TutorialRewardData rewardData)
    {
        if (rewardDataList == null)
        {
            rewardDataList = new List<TutorialRewardData>();
        }
        rewardDataList.Add(rewardData);
    }

    /// <summary>
    /// Replaces any earlier setting rather than adding to a list.
    /// </summary>
    public void AddSettingData(TutorialSettingData settingData)
    {
        this.settingData = settingData;
    }
}

[Serializable]
public class TutorialSettingData
{
    public int entryPoint;
    public TutorialCondition condition;
    public int conditionLevel;

    /// <summary>
    /// Reads indexes 1 to 3 and ignores index 0, so the array needs at least four entries or an
    /// IndexOutOfRangeException is thrown. The cast to TutorialCondition accepts any integer
    /// without checking that it is a defined value.
    /// </summary>
    public TutorialSettingData(int[] objs)
    {
        entryPoint = objs[1];
        condition = (TutorialCondition)objs[2];
        conditionLevel = objs[3];
    }
}


public class TutorialCutSceneLocale : BasicTutorialData
{
    const string cutSceneTextFormat = "{0}{1}";
    public List<CutSceneText> cutSceneText;
    private System.Text.StringBuilder stringBuilder;

    /// <summary>
    /// Expects at least five items: boxed ints for id, stepId, turn and textLine, then a string for
    /// the text. Any other boxed type makes the unboxing casts throw InvalidCastException.
    /// </summary>
    public TutorialCutSceneLocale(object[] objs)
    {
        this.id = (System.Int32)objs[0];
        this.stepId = (int)objs[1];
        // The first line is added here, so cutSceneText is never null after this constructor.
        // Further lines come through AddCutSceneText.
        AddCutSceneText((int)objs[2], (int)objs[3], (string)objs[4]);
    }

    /// <summary>
    /// Appends without sorting; the order is settled later when GetCutSceneText sorts by turn and
    /// textLine.
    /// </summary>
    public void AddCutSceneText(int turn, int textLine, string text)
    {
        if (cutSceneText == null)
        {
            cutSceneText = new List<CutSceneText>();
        }
        cutSceneText.Add(new CutSceneText(turn, textLine, text));
    }

    /// <summary>
    /// Joins every stored line of the given turn, each followed by a newline, using one reused builder.
    /// </summary>
    public string GetCutSceneText(int turn)
    {
        if (stringBuilder == null)
        {
            stringBuilder = new System.Text.StringBuilder();
        }
        else
        {
            stringBuilder.Length = 0;
        }

        // The whole list is re-sorted on every call, so lines may be added in any order. For
        // example, for turn 1 with textLine 2 "B" and textLine 1 "A", the result is "A" then "B",
        // each followed by a newline.
        cutSceneText.Sort((CutSceneText x, CutSceneText y) => {
            if (x.turn < y.turn) return -1;
            else if (x.turn > y.turn) return 1;
            else
            {
                if (x.textLine < y.textLine)
                    return -1;
                else if (x.textLine > y.textLine)
                    return 1;
                else
                    return 0;
            }
        });
        for (int i = 0; i < cutSceneText.Count; i++)
        {
            if (cutSceneText[i].turn == turn)
                stringBuilder.AppendFormat(cutSceneTextFormat, (cutSceneText[i].text), System.Environment.NewLine);
        }

        return stringBuilder.ToString();
    }
}
