/*
 * One sub-action is drawn on first need after PreProcess and kept in _current, so GetTargets and
 * every Execute of that use go to the same one.
 */
namespace Elsavio.BattleScene.Actions
{
	/// <summary>
	/// Runs one of its actions (IDs in arg1 to arg8), drawn at random on each use.
	/// </summary>
	public class RandomAction : MultiAction
	{
		private IAction _current;

		public RandomAction(Elsavio.Core.WebApi.Response.Master.Action data) : base(data)
		{
		}

		public override void PreProcess(IActionExecutor executor, IActionTarget[] targetCandidates)
		{
			base.PreProcess(executor, targetCandidates);
			// Clears the last choice so the next use draws again; without this the first draw
			// would stick.
			_current = null;
		}

		protected IAction _draw()
		{
			// With no sub-actions this is null, so GetTargets gives an empty array and Execute
			// does nothing.
			return _actions.Length > 0 ? _actions[GlobalContainer.RandomGenerator.GenerateInt(_actions.Length)] : null;
		}

		public override IActionTarget[] GetTargets(IActionTargetFinder actionTargetFinder, IActionExecutor executor)
		{
			_current = _current ?? _draw();
			return _current != null ? _current.GetTargets(actionTargetFinder, executor) : new IActionTarget[0];
		}

		public override void Execute(IActionTargetFinder actionTargetFinder, IActionExecutor executor, IActionTarget[] targets)
		{
			_current = _current ?? _draw();
			if (_current != null)
			{
				// Targets are searched again at each trigger instead of taken from the argument.
				_current.Execute(actionTargetFinder, executor, _current.GetTargets(actionTargetFinder, executor));
			}
		}
	}
}
