/*
 * A UI element with an empty constructor and an empty per-frame Update.
 */
using UnityEngine;

public class Item_research_timelineinfo : UIRootEx
{
    public Item_research_timelineinfo()
    {
    }

    private void Update()
    {
    }
}
