/// <summary>
/// Empty class holding no data, with only a parameterless constructor.
/// </summary>
public class PlayerInfo {

	public PlayerInfo()
	{
	}
}
