/// <summary>
/// The AI a character runs, named as its prefab InGame/AI/AI_&lt;type&gt; and as the NPC data's aiType.
/// </summary>
public enum AIType
{
    NONE,
    Player,
}
