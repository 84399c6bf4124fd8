/*
 * Stores, per quest, the cut-scene illustrations for the start and end scenarios, each kept as a
 * list ordered by turn, along with the highest turn seen in each. AddCutSenceTexture passes a
 * scenario value to GetCurrentTextureList, which creates the matching list on first use. It then
 * records the turn through SetLastTurn and re-sorts the list. GetCutSceneTexture finds an entry by
 * turn, and IsNextTurnExsit compares a turn with the recorded maximum.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

public class QuestScenarioData
{
    public int questId;
    private List<CutSceneTexture> startCutSceneTexture;
    private List<CutSceneTexture> endCutSceneTexture;

    /// <summary>
    /// Highest turn added for each scenario. Both start at 0 and only grow, so turns at or below 0
    /// never change them.
    /// </summary>
    public int startLastTurnNum;
    public int endLastTurnNum;

    public QuestScenarioData(int questId)
    {
        this.questId = questId;
    }

    public bool isSameQuestID(int questId)
    {
        return (this.questId == questId);
    }

    /// <summary>
    /// Returns null for any value other than Start or End, and callers use that null to reject the
    /// scenario.
    /// </summary>
    List<CutSceneTexture> GetCurrentTextureList(int scenario)
    {
        switch (scenario)
        {
            case (int)CutSceneScenarioType.Start:
                if (startCutSceneTexture == null)
                {
                    startCutSceneTexture = new List<CutSceneTexture>();
                }
                return startCutSceneTexture;
            case (int)CutSceneScenarioType.End:
                if (endCutSceneTexture == null)
                {
                    endCutSceneTexture = new List<CutSceneTexture>();
                }
                return endCutSceneTexture;
            default:
                return null;
        }
    }

    public void AddCutSenceTexture(int scenario, int turn, int illustId)
    {
        var list = GetCurrentTextureList(scenario);
        if (list == null)
        {
            DebugFileLogger.Log("Scenario count Error : " + scenario);
            return;
        }
        // The maximum is recorded before the add. For example, adding Start turns 3 then 1 leaves
        // startLastTurnNum at 3 and the list ordered as turns 1, 3.
        SetLastTurn(scenario, turn);
        list.Add(new CutSceneTexture(turn, illustId));
        if (list.Count > 1)
        {
            list.Sort((CutSceneTexture x, CutSceneTexture y) => { if (x.turn < y.turn) return -1; else if (x.turn > y.turn) return 1; else return 0; });
        }

    }

    public CutSceneTexture GetCutSceneTexture(int scenario, int turn)
    {
        var list = GetCurrentTextureList(scenario);
        if (list == null)
        {
            DebugFileLogger.Log("Scenario : " + scenario + " ScenarioTextureList is Null ");
            return null;
        }
        // Linear scan that returns the first entry whose turn matches, or null when that turn has
        // no illustration.
        for (int i = 0; i < list.Count; i++)
        {
            if (list[i].turn == turn)
            {
                return list[i];
            }
        }

        return null;
    }

    public bool IsNextTurnExsit(int scenario, int turn)
    {
        // Any scenario other than Start, including invalid values, is checked against the End
        // maximum. With startLastTurnNum at 3, turn 3 gives true and turn 4 gives false.
        if (scenario == (int)CutSceneScenarioType.Start)
        {
            return startLastTurnNum >= turn;
        }
        else
        {
            return endLastTurnNum >= turn;
        }
    }

    private void SetLastTurn(int scenario, int turn)
    {
        switch (scenario)
        {
            case (int)CutSceneScenarioType.Start:
                if (startLastTurnNum < turn)
                {
                    startLastTurnNum = turn;
                }
                break;
            case (int)CutSceneScenarioType.End:
                if (endLastTurnNum < turn)
                {
                    endLastTurnNum = turn;
                }
                break;
        }
    }
}
