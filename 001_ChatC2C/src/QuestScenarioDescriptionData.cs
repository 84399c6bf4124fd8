/*
 * Collects, per quest, the cut-scene text lines of the start and end scenarios and joins one
 * turn's lines into a single string. AddCutSceneText gets the scenario's list lazily through
 * GetCurrentCutSceneTextList, flags that scenario as having description text, then appends and
 * re-sorts by turn and then by line number. GetCutSceneText reads the same list and reuses one
 * StringBuilder across calls.
 */
using System.Collections.Generic;
using System.Text;

public class QuestScenarioDescriptionData
{
    const string cutSceneTextFormat = "{0}{1}";
    public int questId;

    private List<CutSceneText> startCutSceneText;
    private List<CutSceneText> endCutScenText;

    private StringBuilder stringBuilder;

    /// <summary>
    /// Each flag becomes true after the first text is added for its scenario and is never set back
    /// to false here.
    /// </summary>
    public bool IsStartDescriptionOn;
    public bool IsEndDescriptionOn;


    public QuestScenarioDescriptionData(int questId)
    {
        this.questId = questId;
    }

    public bool isSameQuestID(int questId)
    {
        return (this.questId == questId);
    }

    List<CutSceneText> GetCurrentCutSceneTextList(int scenario)
    {
        switch (scenario)
        {
            case (int)CutSceneScenarioType.Start:
                if (startCutSceneText == null)
                {
                    startCutSceneText = new List<CutSceneText>();
                }
                return startCutSceneText;
            case (int)CutSceneScenarioType.End:
                if (endCutScenText == null)
                {
                    endCutScenText = new List<CutSceneText>();
                }
                return endCutScenText;
            default:
                return null;

        }
    }

    public void AddCutSceneText(int scenario, int turn, int textLine, string text)
    {
        var list = GetCurrentCutSceneTextList(scenario);
        if (list == null)
        {
            DebugFileLogger.Log("Scenario count Error : " + scenario);
            return;
        }
        if(scenario == (int)CutSceneScenarioType.Start)
        {
            if (!IsStartDescriptionOn) { IsStartDescriptionOn = true; };
        }
        if (scenario == (int)CutSceneScenarioType.End)
        {
            if (!IsEndDescriptionOn) { IsEndDescriptionOn = true; };
        }
        list.Add(new CutSceneText(turn, textLine, text));
        if (list.Count > 1)
        {
            // Sorts by turn first, then by textLine within a turn, so lines added out of order
            // still read top to bottom.
            list.Sort((CutSceneText x, CutSceneText y) => {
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
        }
    }

    public string GetCutSceneText(int scenario, int turn)
    {
        // The builder is kept between calls and cleared by setting Length to 0. Each ToString
        // returns a new string, so earlier results are unaffected by later calls.
        if (stringBuilder == null)
        {
            stringBuilder = new StringBuilder();
        }
        else
        {
            stringBuilder.Length = 0;
        }
        // Scenario must be Start or End here, because only those values yield a list to read.
        var list = GetCurrentCutSceneTextList(scenario);

        for (int i = 0; i < list.Count; i++)
        {
            if (list[i].turn == turn)
            {
                // Each line is followed by Environment.NewLine. Turn 2 with lines "A" and "B"
                // gives "A", newline, "B", newline, and a turn with no lines gives an empty
                // string.
                stringBuilder.AppendFormat(cutSceneTextFormat, (list[i].text), System.Environment.NewLine);
            }
        }

        return stringBuilder.ToString();
    }
}
