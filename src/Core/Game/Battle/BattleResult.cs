/*
 * Holds a battle's outcome in public fields; the current wave is given both by its number and as a
 * Wave that lists each enemy's starting and remaining HP.
 */
namespace Elsavio.Core.Game.Battle
{
	/// <summary>
	/// The battle outcome the client packs, encrypts and sends with Battle/FinishBattle.
	/// </summary>
	public class BattleResult
	{
		public VictoryOrDefeat 					VictoryOrDefeat;
		public byte 							Rank;
		public AfterBattlePlayerCharacter[] 	AfterBattlePlayerCharacters;
		public byte 							CurrentWaveNo;
		public Wave 							CurrentWave;
		public ushort 							DefeatingNum;
		public uint 							Damage;
		public ActionTiming[] 					ActionTimings;

		public class ActionTiming
		{
		}

		public class EnemyCharacterState
		{
			/// <summary>
			/// Both are unsigned, so RemainingHP cannot hold a negative value.
			/// </summary>
			public uint 	InitialHP;
			public uint 	RemainingHP;
		}

		public class Wave
		{
			public EnemyCharacterState[] 	EnemyCharacterStates;
		}
	}
}
