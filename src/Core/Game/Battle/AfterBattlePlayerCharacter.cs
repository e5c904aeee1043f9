/*
 * Holds one player character's HP and energy after a battle.
 */
namespace Elsavio.Core.Game.Battle
{
	public class AfterBattlePlayerCharacter
	{
		public uint 	PlayerCharacterID;
		public uint 	HP;
		public ushort 	Energy;
	}
}
