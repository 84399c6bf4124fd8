/*
 * Holds a quest id with two flags, one for scenario start and one for scenario end, all set by the
 * constructor and left as public writable fields.
 */
using UnityEngine;
using dystopia.protocol.constant;
using dystopia.protocol.quest;


public class QuestScenarioOnOffInfo
{
	public int QuestId;
	public bool IsScenarioStartOn;
	public bool IsScenarioEndOn;

	public QuestScenarioOnOffInfo( int questId, bool isScenarioStartOn, bool isScenarioEndOn )
	{
		this.QuestId = questId;
		this.IsScenarioStartOn = isScenarioStartOn;
		this.IsScenarioEndOn = isScenarioEndOn;
	}
}
