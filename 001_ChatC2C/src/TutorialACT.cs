/*
 * Declares a per-act tutorial holder with a private integer-keyed TutorialData dictionary and
 * zone-indexed accessors.
 */
using System.Collections.Generic;

public class TutorialACT
{
    private Dictionary<int, TutorialData> act_Data;

    public List<TutorialData> Get_ActTutorialData(int zoneIndex)
    {
        return null;
    }

    public void SetZone3()
    {
    }

    public void SetZone4()
    {

    }
}
