namespace Elsavio.UI
{
	/// <summary>
	/// A character's place in the party line, as the character screens name it.
	/// </summary>
	public enum CharacterPosition
	{
		FRONT,
		MIDDLE,
		BACK,
	}
}
