namespace Elsavio.BattleScene.Actions
{
	/// <summary>
	/// Runs its actions (IDs in arg1 to arg8) one per trigger, in order, starting again after the
	/// last.
	/// </summary>
	public class SequentialMultiAction : MultiAction
	{
		protected int _executeIndex;

		public SequentialMultiAction(Elsavio.Core.WebApi.Response.Master.Action data) : base(data)
		{
		}

		public override void PreProcess(IActionExecutor executor, IActionTarget[] targetCandidates)
		{
			base.PreProcess(executor, targetCandidates);
			_executeIndex = 0;
		}

		public override void Execute(IActionTargetFinder actionTargetFinder, IActionExecutor executor, IActionTarget[] targets)
		{
			if (_actions.Length == 0)
			{
				return;
			}
			var action = _actions[_nextIndex()];
			_executeIndex++;
			action.Execute(actionTargetFinder, executor, action.GetTargets(actionTargetFinder, executor));
		}

		protected virtual int _nextIndex()
		{
			return _executeIndex % _actions.Length;
		}
	}
}
