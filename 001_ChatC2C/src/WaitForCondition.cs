using System;
using UnityEngine;

/// <summary>
/// Waits until the condition holds; it is asked once a frame.
/// </summary>
public class WaitForCondition : CustomYieldInstruction
{
    private Func<bool> m_Condition;

    public WaitForCondition(Func<bool> condition)
    {
        m_Condition = condition;
    }

    public override bool keepWaiting
    {
        get { return m_Condition() == false; }
    }
}
