namespace Elsavio.BattleScene.Actions
{
	/// <summary>
	/// Runs one of its actions per trigger, drawn at random each time.
	/// </summary>
	public class SequentialRandomAction : MultiAction
	{
		public SequentialRandomAction(Elsavio.Core.WebApi.Response.Master.Action data) : base(data)
		{
		}

		public override void Execute(IActionTargetFinder actionTargetFinder, IActionExecutor executor, IActionTarget[] targets)
		{
			if (_actions.Length == 0)
			{
				return;
			}
			var action = _actions[GlobalContainer.RandomGenerator.GenerateInt(_actions.Length)];
			action.Execute(actionTargetFinder, executor, action.GetTargets(actionTargetFinder, executor));
		}
	}
}
