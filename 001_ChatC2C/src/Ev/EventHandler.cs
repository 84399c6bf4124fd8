namespace Ev
{
	/// <summary>
	/// Receives an event, such as a character's death (CharacterObject's dead event).
	/// </summary>
	public delegate void EventHandler(Event e);
}
