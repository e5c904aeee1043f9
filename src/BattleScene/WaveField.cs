namespace Elsavio.BattleScene
{
	/// <summary>
	/// Where each wave's part of the field lies: a wave is 24 grid columns of 0.4 units, laid out
	/// from x = 0 for wave 1 to the right.
	/// </summary>
	public static class WaveField
	{
		public const int COLUMN_NUM = 24;

		public const float COLUMN_WIDTH = 0.4f;

		public static float GetPositionX(byte waveNo)
		{
			return (waveNo - 1) * COLUMN_NUM * COLUMN_WIDTH;
		}
	}
}
