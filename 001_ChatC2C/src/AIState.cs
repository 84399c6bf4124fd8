/// <summary>
/// An AI's state.
/// </summary>
public enum AIState
{
    Idle,
}
