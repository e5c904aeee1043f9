namespace Elsavio.BattleScene.Actions
{
	/// <summary>
	/// An attack on the targets in range. The Attackable is rebuilt in PreProcess, so it uses the
	/// Level of the current use.
	/// </summary>
	public abstract class AbstractRangeAttack : AbstractRangeAction
	{
		protected Attackable _attackable;

		protected AbstractRangeAttack(Elsavio.Core.WebApi.Response.Master.Action data) : base(data)
		{
			_attackable = _buildAttackable();
		}

		protected abstract float? _damageCoefficient { get; }

		private Attackable _buildAttackable()
		{
			return new Attackable(DamageType, _damageMagicalAttribute, _targetStateId, _getAttributeIdToLevelDrivenAttributeParamMap(), _hitCharacterEffectId, _hitSoundId, Level, 0, _damageCoefficient);
		}

		public override void PreProcess(IActionExecutor executor, IActionTarget[] targetCandidates)
		{
			base.PreProcess(executor, targetCandidates);
			_attackable = _buildAttackable();
		}

		public override void Execute(IActionTargetFinder actionTargetFinder, IActionExecutor executor, IActionTarget[] targets)
		{
			_attackable.AttackMulti(MainActionID, executor, GetTargets(actionTargetFinder, executor));
		}
	}
}
