using Elsavio.BattleScene.Actions.Roles;

namespace Elsavio.BattleScene.Actions
{
	/// <summary>
	/// Takes a share of each target's max HP (first level-driven param, in percent) from the
	/// targets picked without a range. arg1: target select type, arg2: tag flags.
	/// </summary>
	public class RatioDamage : AbstractNoRangeAction
	{
		public RatioDamage(Elsavio.Core.WebApi.Response.Master.Action data) : base(data)
		{
		}

		protected override TargetSelectType? _targetSelectType { get { return _arg1 > 0 ? (TargetSelectType?)_arg1 : null; } }

		protected override int? _targetTagFlags { get { return _arg2 > 0 ? (int?)_arg2 : null; } }

		public override void Execute(IActionTargetFinder actionTargetFinder, IActionExecutor executor, IActionTarget[] targets)
		{
			var ratioDamageable = new RatioDamageable(_targetStateId, _getAttributeIdToLevelDrivenAttributeParamMap(), _hitCharacterEffectId, _hitSoundId, Level);
			ratioDamageable.DamageType = DamageType;
			ratioDamageable.RatioDamageMulti(MainActionID, executor, GetTargets(actionTargetFinder, executor), true, _getLevelDrivenParam1() / 100f, null);
		}
	}
}
