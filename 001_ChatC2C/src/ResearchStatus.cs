/// <summary>
/// A research's state.
/// </summary>
public enum ResearchStatus
{
    None,
    Wait,
    Researching,
    Complete,
}
