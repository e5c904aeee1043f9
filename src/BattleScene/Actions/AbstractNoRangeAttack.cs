using System.Collections.Generic;
using Elsavio.Grid;

namespace Elsavio.BattleScene.Actions
{
	/// <summary>
	/// An attack on targets picked without a range. The Attackable is rebuilt in PreProcess, so it
	/// uses the Level of the current use.
	/// </summary>
	public abstract class AbstractNoRangeAttack : AbstractNoRangeAction
	{
		protected Attackable _attackable;

		protected AbstractNoRangeAttack(Elsavio.Core.WebApi.Response.Master.Action data) : base(data)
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

		/// <summary>
		/// The middle target's cell; the previous center is kept when there is no target.
		/// </summary>
		protected GridPosition _getCenterGridPosition(IActionTarget[] targets, ref IActionTarget centerTarget)
		{
			var found = _findCenterTarget(targets);
			if (found != null)
			{
				centerTarget = found;
			}
			return centerTarget != null && centerTarget.GetGridPosition() != null ? centerTarget.GetGridPosition().Value : new GridPosition();
		}

		/// <summary>
		/// The middle target's cell, or a zero cell and a null center when there is no target.
		/// </summary>
		protected GridPosition _getCenterGridPosition(IEnumerable<IActionTarget> targets, out IActionTarget centerTarget)
		{
			centerTarget = _findCenterTarget(targets);
			return centerTarget != null && centerTarget.GetGridPosition() != null ? centerTarget.GetGridPosition().Value : new GridPosition();
		}
	}
}
