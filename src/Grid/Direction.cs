namespace Elsavio.Grid {
	/// <summary>
	/// Horizontal facing on the battle grid.
	/// </summary>
	public enum Direction {
		Left = 1,
		Right = 2
	}
}
