namespace Elsavio.BattleScene {
	/// <summary>
	/// The side a character fights on.
	/// </summary>
	public enum Force {
		Own = 1,
		Enemy = 2
	}
}
