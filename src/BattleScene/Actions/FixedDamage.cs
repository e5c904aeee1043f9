using Elsavio.BattleScene.Actions.Roles;

namespace Elsavio.BattleScene.Actions
{
	/// <summary>
	/// Deals the first level-driven param as HP damage to the targets picked without a range
	/// (a recovery when the action has no damage type). arg1: target select type, arg2: tag flags.
	/// </summary>
	public class FixedDamage : AbstractNoRangeAction
	{
		public FixedDamage(Elsavio.Core.WebApi.Response.Master.Action data) : base(data)
		{
		}

		protected override TargetSelectType? _targetSelectType { get { return _arg1 > 0 ? (TargetSelectType?)_arg1 : null; } }

		protected override int? _targetTagFlags { get { return _arg2 > 0 ? (int?)_arg2 : null; } }

		public override void Execute(IActionTargetFinder actionTargetFinder, IActionExecutor executor, IActionTarget[] targets)
		{
			var damageable = new Damageable(_data.DamageType > 0 ? (DamageType?)DamageType : null, _damageMagicalAttribute, _targetStateId, _getAttributeIdToLevelDrivenAttributeParamMap(), _hitCharacterEffectId, _hitSoundId, Level);
			damageable.DamageMulti(MainActionID, executor, GetTargets(actionTargetFinder, executor), true, (int)_getLevelDrivenParam1());
		}
	}
}
