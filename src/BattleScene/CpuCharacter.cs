using Elsavio.Grid;

namespace Elsavio.BattleScene
{
	/// <summary>
	/// A character of the CPU's side, known by its master character ID; it may be the boss.
	/// </summary>
	public class CpuCharacter : Character
	{
		public CpuCharacter(uint characterId, Force force, bool isBoss, uint maxHP, uint? initialHP, ushort maxEnergy, ushort? initialEnergy, GridPosition? gridPosition)
			: base(characterId, force, maxHP, initialHP, maxEnergy, initialEnergy, gridPosition)
		{
			IsBoss = isBoss;
		}

		public bool IsBoss { get; private set; }
	}
}
