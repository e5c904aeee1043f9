namespace Elsavio.BattleScene.Actions
{
	/// <summary>
	/// A record that only carries args for another action; on its own it picks no target and
	/// does nothing.
	/// </summary>
	public class OverrideArg : AbstractAction
	{
		public OverrideArg(Elsavio.Core.WebApi.Response.Master.Action data) : base(data)
		{
		}

		public override IActionTarget[] GetTargets(IActionTargetFinder actionTargetFinder, IActionExecutor executor)
		{
			return new IActionTarget[0];
		}

		public override void Execute(IActionTargetFinder actionTargetFinder, IActionExecutor executor, IActionTarget[] targets)
		{
		}
	}
}
