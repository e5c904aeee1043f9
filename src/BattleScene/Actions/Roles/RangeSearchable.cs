using System.Collections.Generic;
using System.Linq;
using Elsavio.Grid;

namespace Elsavio.BattleScene.Actions.Roles
{
	/// <summary>
	/// Targets within MinRange to MaxRange columns from a base cell along a direction, of the side
	/// Force names relative to the executor.
	/// </summary>
	public class RangeSearchable : AbstractSearchable
	{
		public RelativeForce Force { get; set; }

		public int MinRange { get; set; }

		public int MaxRange { get; set; }

		public IEnumerable<IActionTarget> GetTargetsByRange(IActionTargetFinder actionTargetFinder, ActionTargetingType[] targetingTypes, GridPosition baseGridPosition, Direction horizontalDirection, Elsavio.BattleScene.Force executorForce)
		{
			var targets = actionTargetFinder.GetTargetsWithHorizontalRange(baseGridPosition, horizontalDirection, MinRange, MaxRange)
				.Where(t => (t.Force == executorForce) == (Force == RelativeForce.Own));
			return FilterTargets(actionTargetFinder, _sort(targets, executorForce), executorForce, targetingTypes);
		}
	}
}
