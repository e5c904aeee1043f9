using System.Collections.Generic;
using System.Linq;
using Elsavio.Core.Game.Battle.CharacterDetail;

namespace Elsavio.BattleScene
{
	/// <summary>
	/// The battle's characters: the own side's set and one enemy set per wave, the first wave
	/// current at the start.
	/// </summary>
	public class CharacterManager
	{
		private readonly CharacterSet _ownCharacterSet;
		private readonly CharacterSet[] _enemyCharacterSets;

		public CharacterManager(CharacterSet ownCharacterSet, CharacterSet[] enemyCharacterSets)
		{
			_ownCharacterSet = ownCharacterSet;
			_enemyCharacterSets = enemyCharacterSets;
			CurrentWaveNo = 1;
		}

		/// <summary>
		/// 1 for the first wave.
		/// </summary>
		public byte CurrentWaveNo { get; private set; }

		public CharacterSet CurrentEnemyCharacterSet
		{
			get { return _enemyCharacterSets[CurrentWaveNo - 1]; }
		}

		public IEnumerable<Character> GetCurrentOwnCharacters()
		{
			return _ownCharacterSet.GetCharacters();
		}

		/// <summary>
		/// The own characters, then every wave's enemies in wave order.
		/// </summary>
		public IEnumerable<Character> GetAllCharacters()
		{
			return _ownCharacterSet.GetCharacters().Concat(_enemyCharacterSets.SelectMany(s => s.GetCharacters()));
		}

		/// <summary>
		/// Throws on the last wave.
		/// </summary>
		public void SwitchToNextWave()
		{
			if (CurrentWaveNo >= _enemyCharacterSets.Length)
			{
				throw new System.InvalidOperationException();
			}
			CurrentWaveNo++;
		}
	}
}
