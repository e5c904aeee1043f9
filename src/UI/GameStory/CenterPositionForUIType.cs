namespace Elsavio.UI.GameStory
{
	/// <summary>
	/// Which screen a character is centred for when it is set up for UI.
	/// </summary>
	public enum CenterPositionForUIType
	{
		Story,
	}
}
