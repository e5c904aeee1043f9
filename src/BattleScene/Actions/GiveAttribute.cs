using Elsavio.BattleScene.Actions.Roles;

namespace Elsavio.BattleScene.Actions
{
	/// <summary>
	/// Gives the action's attributes (with their level-driven params) to the targets picked
	/// without a range. arg1: target select type, arg2: target tag flags.
	/// </summary>
	public class GiveAttribute : AbstractNoRangeAction
	{
		public GiveAttribute(Elsavio.Core.WebApi.Response.Master.Action data) : base(data)
		{
		}

		protected override TargetSelectType? _targetSelectType { get { return _arg1 > 0 ? (TargetSelectType?)_arg1 : null; } }

		protected override int? _targetTagFlags { get { return _arg2 > 0 ? (int?)_arg2 : null; } }

		public override void Execute(IActionTargetFinder actionTargetFinder, IActionExecutor executor, IActionTarget[] targets)
		{
			foreach (var target in GetTargets(actionTargetFinder, executor))
			{
				var actionEvent = new ActionEvent(MainActionID, executor, target, true, Level);
				actionEvent.SetAttributeIDToLevelDrivenAttributeparamMap(_getAttributeIdToLevelDrivenAttributeParamMap());
				target.ReceiveActionEvent(actionEvent);
			}
		}
	}
}
