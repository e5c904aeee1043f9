/*
 * Targets for range actions come from a RangeSearchable built once from the subclass's force and
 * range and the master's limits. Each call queries it with the executor's current cell, direction
 * and force.
 */
using System.Linq;
using Elsavio.BattleScene.Actions.Roles;

namespace Elsavio.BattleScene.Actions
{
	/// <summary>
	/// An action on the targets within MinRange to MaxRange columns in front of the executor.
	/// </summary>
	public abstract class AbstractRangeAction : AbstractAction
	{
		protected readonly RangeSearchable _rangeSearchable;

		protected AbstractRangeAction(Elsavio.Core.WebApi.Response.Master.Action data) : base(data)
		{
			// This runs in the base constructor, so the subclass overrides are read before the
			// subclass constructor body runs. A null force becomes Enemy.
			_rangeSearchable = new RangeSearchable
			{
				Force = _targetRelativeForce ?? RelativeForce.Enemy,
				MinRange = MinRange,
				MaxRange = MaxRange,
				MaxTargetNum = _maxTargetNum,
				SortType = _targetSortType,
			};
		}

		protected abstract RelativeForce? _targetRelativeForce { get; }

		public abstract int MinRange { get; }

		public abstract int MaxRange { get; }

		public override IActionTarget[] GetTargets(IActionTargetFinder actionTargetFinder, IActionExecutor executor)
		{
			var gridPosition = executor.GetGridPosition();
			// An executor with no cell gets an empty array.
			if (gridPosition == null)
			{
				return new IActionTarget[0];
			}
			return _rangeSearchable.GetTargetsByRange(actionTargetFinder, GetTargetingTypes(), gridPosition.Value, executor.GetDirection(), executor.CurrentForce).ToArray();
		}
	}
}
