namespace Elsavio.Grid {
	/// <summary>
	/// A cell of the battle grid: column (HorizontalIndex) and row (VerticalIndex).
	/// </summary>
	public struct GridPosition {
		public ushort HorizontalIndex;
		public ushort VerticalIndex;

		public GridPosition(ushort horizontalIndex, ushort verticalIndex) {
			HorizontalIndex = horizontalIndex;
			VerticalIndex = verticalIndex;
		}
	}
}
