using Elsavio.BattleScene.Actions.Roles;

namespace Elsavio.BattleScene.Actions
{
	/// <summary>
	/// Deals the first level-driven param as HP damage to the targets in range (a recovery when
	/// the action has no damage type). arg1: relative force, arg2/arg3: min/max range.
	/// </summary>
	public class RangeFixedDamage : AbstractRangeAction
	{
		public RangeFixedDamage(Elsavio.Core.WebApi.Response.Master.Action data) : base(data)
		{
		}

		protected override RelativeForce? _targetRelativeForce { get { return _arg1 >= 1 ? (RelativeForce?)_arg1 : null; } }

		public override int MinRange { get { return _arg2; } }

		public override int MaxRange { get { return _arg3; } }

		public override void Execute(IActionTargetFinder actionTargetFinder, IActionExecutor executor, IActionTarget[] targets)
		{
			var damageable = new Damageable(_data.DamageType > 0 ? (DamageType?)DamageType : null, _damageMagicalAttribute, _targetStateId, _getAttributeIdToLevelDrivenAttributeParamMap(), _hitCharacterEffectId, _hitSoundId, Level);
			damageable.DamageMulti(MainActionID, executor, GetTargets(actionTargetFinder, executor), true, (int)_getLevelDrivenParam1());
		}
	}
}
