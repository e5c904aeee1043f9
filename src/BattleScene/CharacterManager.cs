using System.Collections.Generic;
using System.Linq;
using Elsavio.BattleScene.Actions;
using Elsavio.Core.Game.Battle.CharacterDetail;
using Elsavio.Grid;

namespace Elsavio.BattleScene
{
	/// <summary>
	/// The battle's characters: the own side's set and one enemy set per wave, the first wave
	/// current at the start. As the actions' target finder it sees the living characters of the
	/// own side and the current wave.
	/// </summary>
	public class CharacterManager : IActionTargetFinder
	{
		private readonly CharacterSet _ownCharacterSet;
		private readonly List<CharacterSet> _enemyCharacterSets;

		public CharacterManager(CharacterSet ownCharacterSet, CharacterSet[] enemyCharacterSets)
		{
			_ownCharacterSet = ownCharacterSet;
			_enemyCharacterSets = new List<CharacterSet>(enemyCharacterSets);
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

		public CharacterSet OwnCharacterSet
		{
			get { return _ownCharacterSet; }
		}

		public bool IsLastWave
		{
			get { return CurrentWaveNo >= _enemyCharacterSets.Count; }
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
		/// Adds a wave after the last one (a loop battle's next round).
		/// </summary>
		public void AddEnemyCharacterSet(CharacterSet enemyCharacterSet)
		{
			_enemyCharacterSets.Add(enemyCharacterSet);
		}

		/// <summary>
		/// Throws on the last wave.
		/// </summary>
		public void SwitchToNextWave()
		{
			if (CurrentWaveNo >= _enemyCharacterSets.Count)
			{
				throw new System.InvalidOperationException();
			}
			CurrentWaveNo++;
		}

		/// <summary>
		/// The living characters of the own side and of the current wave.
		/// </summary>
		public IEnumerable<Character> GetCurrentAliveCharacters()
		{
			return _ownCharacterSet.GetCharacters().Concat(CurrentEnemyCharacterSet.GetCharacters()).Where(c => !c.IsDead);
		}

		public IActionTarget GetExecutorAsTarget(IActionExecutor executor)
		{
			return executor as IActionTarget;
		}

		/// <summary>
		/// Every living character of both sides; the actions pick their side from these.
		/// </summary>
		public IEnumerable<IActionTarget> GetAllTargets(Force executorForce, ActionTargetingType[] targetingTypes)
		{
			return GetCurrentAliveCharacters().Cast<IActionTarget>().ToList();
		}

		/// <summary>
		/// The living characters whose column lies minRange to maxRange columns from the base along
		/// the direction, whatever their row.
		/// </summary>
		public IEnumerable<IActionTarget> GetTargetsWithHorizontalRange(GridPosition baseGridPosition, Direction horizontalDirection, int minRange, int maxRange)
		{
			var sign = horizontalDirection == Direction.Left ? -1 : 1;
			return GetCurrentAliveCharacters()
				.Where(c => c.GetGridPosition() != null)
				.Where(c =>
				{
					var distance = (c.GetGridPosition().Value.HorizontalIndex - baseGridPosition.HorizontalIndex) * sign;
					return distance >= minRange && distance <= maxRange;
				})
				.Cast<IActionTarget>()
				.ToList();
		}

		public IActionTarget GetShadowAsTarget(IShadow shadow)
		{
			return shadow as IActionTarget;
		}
	}
}
