using System.Collections.Generic;
using System.Linq;
using Elsavio.Grid;

namespace Elsavio.BattleScene.Actions.Roles
{
	/// <summary>
	/// Picks an action's targets: sorts candidates by SortType and keeps at most MaxTargetNum.
	/// </summary>
	public abstract class AbstractSearchable
	{
		public virtual int? MaxTargetNum { get; set; }

		public virtual TargetSortType? SortType { get; set; }

		/// <summary>
		/// Keeps the first MaxTargetNum targets (all when it is null).
		/// </summary>
		public IEnumerable<IActionTarget> FilterTargets(IActionTargetFinder actionTargetFinder, IEnumerable<IActionTarget> targets, Force executorForce, ActionTargetingType[] targetingTypes)
		{
			var list = targets.ToList();
			return MaxTargetNum != null ? list.Take(MaxTargetNum.Value).ToList() : list;
		}

		/// <summary>
		/// Sorts by SortType. "Front" is the column nearest the other side: an own-force character
		/// faces right, so its front is the highest column, and an enemy's the lowest.
		/// </summary>
		protected IEnumerable<IActionTarget> _sort(IEnumerable<IActionTarget> targets, Force executorForce)
		{
			if (SortType == null)
			{
				return targets;
			}
			switch (SortType.Value)
			{
				case TargetSortType.CurrentHPAsc:
					return targets.OrderBy(t => t.CurrentHP);
				case TargetSortType.MaxHPDesc:
					return targets.OrderByDescending(t => t.MaxHP);
				case TargetSortType.OwnForcePositionFront:
					return _sortByFront(targets, executorForce);
				case TargetSortType.EnemyForcePositionFront:
					return _sortByFront(targets, executorForce == Force.Own ? Force.Enemy : Force.Own);
				case TargetSortType.Random:
					return targets.OrderBy(_ => GlobalContainer.RandomGenerator.GenerateFloat(1f)).ToList();
				case TargetSortType.HPDamageDesc:
					return targets.OrderByDescending(t => (long)t.MaxHP - t.CurrentHP);
				case TargetSortType.EnergyDamageAsc:
					return targets.OrderBy(t => t.MaxEnergy - t.CurrentEnergy);
			}
			return targets;
		}

		static IEnumerable<IActionTarget> _sortByFront(IEnumerable<IActionTarget> targets, Force force)
		{
			return force == Force.Own
				? targets.OrderByDescending(t => _column(t))
				: targets.OrderBy(t => _column(t));
		}

		protected static int _column(IActionTarget target)
		{
			var gridPosition = target.GetGridPosition();
			return gridPosition != null ? gridPosition.Value.HorizontalIndex : 0;
		}
	}
}
