using Elsavio.BattleScene.Actions.Roles;

namespace Elsavio.BattleScene.Actions
{
	/// <summary>
	/// Runs its actions one per trigger in order; on the trigger numbered by the charge role's
	/// ForwardIndex (0-based) the executor first dashes forward for the time until the next trigger.
	/// </summary>
	public class ChargeSequentialMultiAction : SequentialMultiAction
	{
		protected readonly ChargeActable _chargeActable = new ChargeActable();

		public ChargeSequentialMultiAction(Elsavio.Core.WebApi.Response.Master.Action data) : base(data)
		{
		}

		public override void PreProcess(IActionExecutor executor, IActionTarget[] targetCandidates)
		{
			base.PreProcess(executor, targetCandidates);
			_chargeActable.ForwardIndex = 0;
		}

		public override void Execute(IActionTargetFinder actionTargetFinder, IActionExecutor executor, IActionTarget[] targets)
		{
			if (_executeIndex == _chargeActable.ForwardIndex && _animation != null && _executeIndex + 1 < _animation.TriggerTimes.Length)
			{
				executor.GoStraight(_animation.TriggerTimes[_executeIndex + 1] - _animation.TriggerTimes[_executeIndex]);
			}
			base.Execute(actionTargetFinder, executor, targets);
		}
	}
}
