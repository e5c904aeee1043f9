using Elsavio.BattleScene.Actions.Roles;

namespace Elsavio.BattleScene.Actions
{
	/// <summary>
	/// Attacks the targets in range on every trigger. arg1: relative force of the targets (below 1:
	/// enemies), arg2/arg3: min/max range in columns, arg4: damage coefficient in percent.
	/// </summary>
	public class RangeAttack : AbstractRangeAttack
	{
		public RangeAttack(Elsavio.Core.WebApi.Response.Master.Action data) : base(data)
		{
		}

		protected override RelativeForce? _targetRelativeForce { get { return _arg1 >= 1 ? (RelativeForce?)_arg1 : null; } }

		public override int MinRange { get { return _arg2; } }

		public override int MaxRange { get { return _arg3; } }

		protected override float? _damageCoefficient { get { return _arg4 > 0 ? (float?)_arg4 / 100f : null; } }
	}
}
