namespace Elsavio.BattleScene
{
	/// <summary>
	/// What kind of battle the battle scene plays.
	/// </summary>
	public enum BattleCategory
	{
		Tutorial,
		Debug,
		Fixed,
		Arena,
		Trial,
		Training,
		RaidBoss,
		Story,
		Expedition,
	}
}
