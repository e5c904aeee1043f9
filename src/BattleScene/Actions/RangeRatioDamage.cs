using Elsavio.BattleScene.Actions.Roles;

namespace Elsavio.BattleScene.Actions
{
	/// <summary>
	/// Takes a share of each target's max HP (first level-driven param, in percent) from the
	/// targets in range. arg1: relative force, arg2/arg3: min/max range.
	/// </summary>
	public class RangeRatioDamage : AbstractRangeAction
	{
		public RangeRatioDamage(Elsavio.Core.WebApi.Response.Master.Action data) : base(data)
		{
		}

		protected override RelativeForce? _targetRelativeForce { get { return _arg1 >= 1 ? (RelativeForce?)_arg1 : null; } }

		public override int MinRange { get { return _arg2; } }

		public override int MaxRange { get { return _arg3; } }

		public override void Execute(IActionTargetFinder actionTargetFinder, IActionExecutor executor, IActionTarget[] targets)
		{
			var ratioDamageable = new RatioDamageable(_targetStateId, _getAttributeIdToLevelDrivenAttributeParamMap(), _hitCharacterEffectId, _hitSoundId, Level);
			ratioDamageable.DamageType = DamageType;
			ratioDamageable.RatioDamageMulti(MainActionID, executor, GetTargets(actionTargetFinder, executor), true, _getLevelDrivenParam1() / 100f, null);
		}
	}
}
