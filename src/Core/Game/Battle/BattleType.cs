namespace Elsavio.Core.Game.Battle
{
	/// <summary>
	/// The kind of a battle's play; only the plain battle is named in the tree (assumed).
	/// </summary>
	public enum BattleType
	{
		Normal,
	}
}
