using Elsavio.BattleScene.Actions.Roles;

namespace Elsavio.BattleScene.Actions
{
	/// <summary>
	/// Attacks the targets picked without a range on every trigger. arg1: target select type,
	/// arg2: target tag flags, arg3: damage coefficient in percent (zero or less: none).
	/// </summary>
	public class Attack : AbstractNoRangeAttack
	{
		public Attack(Elsavio.Core.WebApi.Response.Master.Action data) : base(data)
		{
		}

		protected override TargetSelectType? _targetSelectType { get { return _arg1 > 0 ? (TargetSelectType?)_arg1 : null; } }

		protected override int? _targetTagFlags { get { return _arg2 > 0 ? (int?)_arg2 : null; } }

		protected override float? _damageCoefficient { get { return _arg3 > 0 ? (float?)_arg3 / 100f : null; } }
	}
}
