/*
 * Maps arg1 to arg8 onto the eight action-ID slots of the base class, each through _argAsActionId,
 * and on each trigger runs every entry of _actions in array order. The targets passed to Execute
 * are not used; each sub-action finds its own.
 */
namespace Elsavio.BattleScene.Actions
{
	/// <summary>
	/// Runs all its actions (IDs in arg1 to arg8) on every trigger, each on its own targets.
	/// </summary>
	public class MultiAction : AbstractMultiAction
	{
		public MultiAction(Elsavio.Core.WebApi.Response.Master.Action data) : base(data)
		{
		}

		protected override uint? _actionId1 { get { return _argAsActionId(_arg1); } }
		protected override uint? _actionId2 { get { return _argAsActionId(_arg2); } }
		protected override uint? _actionId3 { get { return _argAsActionId(_arg3); } }
		protected override uint? _actionId4 { get { return _argAsActionId(_arg4); } }
		protected override uint? _actionId5 { get { return _argAsActionId(_arg5); } }
		protected override uint? _actionId6 { get { return _argAsActionId(_arg6); } }
		protected override uint? _actionId7 { get { return _argAsActionId(_arg7); } }
		protected override uint? _actionId8 { get { return _argAsActionId(_arg8); } }

		public override void Execute(IActionTargetFinder actionTargetFinder, IActionExecutor executor, IActionTarget[] targets)
		{
			foreach (var action in _actions)
			{
				// Each sub-action searches just before it runs, so damage dealt by an earlier
				// sub-action can change what a later one finds.
				action.Execute(actionTargetFinder, executor, action.GetTargets(actionTargetFinder, executor));
			}
		}
	}
}
