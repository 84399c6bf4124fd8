/// <summary>
/// What the stage screen does after a stage: nothing, the same stage again, or the next one.
/// </summary>
public enum ContinueType
{
    None,
    Current,
    Next,
}
