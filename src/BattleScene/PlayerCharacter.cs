using Elsavio.Grid;

namespace Elsavio.BattleScene
{
	/// <summary>
	/// A character a player owns, known by its player character ID. IsCpuCharacter is set when the
	/// CPU controls it instead of this player (another player's character).
	/// </summary>
	public class PlayerCharacter : Character
	{
		public PlayerCharacter(uint playerCharacterId, bool isCpuCharacter, uint characterId, Force force, uint maxHP, uint? initialHP, ushort maxEnergy, ushort? initialEnergy, GridPosition? gridPosition)
			: base(characterId, force, maxHP, initialHP, maxEnergy, initialEnergy, gridPosition)
		{
			PlayerCharacterID = playerCharacterId;
			IsCpuCharacter = isCpuCharacter;
		}

		public uint PlayerCharacterID { get; private set; }

		public bool IsCpuCharacter { get; private set; }
	}
}
