/*
 * Reads the relative force and column range from arg1 to arg3. On each trigger, every target found
 * in range gets its own ActionEvent carrying the attribute map and the action level. No damage
 * amount is set on these events.
 */
using Elsavio.BattleScene.Actions.Roles;

namespace Elsavio.BattleScene.Actions
{
	/// <summary>
	/// Gives the action's attributes to the targets in range. arg1: relative force, arg2/arg3:
	/// min/max range.
	/// </summary>
	public class RangeGiveAttribute : AbstractRangeAction
	{
		public RangeGiveAttribute(Elsavio.Core.WebApi.Response.Master.Action data) : base(data)
		{
		}

		protected override RelativeForce? _targetRelativeForce { get { return _arg1 >= 1 ? (RelativeForce?)_arg1 : null; } }

		public override int MinRange { get { return _arg2; } }

		public override int MaxRange { get { return _arg3; } }

		public override void Execute(IActionTargetFinder actionTargetFinder, IActionExecutor executor, IActionTarget[] targets)
		{
			// The targets argument is not used. The search runs again here, so a target that moved
			// out of range since the last trigger is skipped.
			foreach (var target in GetTargets(actionTargetFinder, executor))
			{
				var actionEvent = new ActionEvent(MainActionID, executor, target, true, Level);
				// The map is fetched again for each target.
				actionEvent.SetAttributeIDToLevelDrivenAttributeparamMap(_getAttributeIdToLevelDrivenAttributeParamMap());
				target.ReceiveActionEvent(actionEvent);
			}
		}
	}
}
