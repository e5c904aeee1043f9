namespace Elsavio.UI
{
	/// <summary>
	/// A character's main status type, as the character screens name it.
	/// </summary>
	public enum CharacterType
	{
		STRENGTH,
		INTELLECT,
		AGILITY,
	}
}
