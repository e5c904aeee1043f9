namespace Elsavio.BattleScene.Actions
{
	/// <summary>
	/// Attacks the targets in range on every trigger, as RangeAttack does.
	/// </summary>
	public class ChargeRangeAttack : RangeAttack
	{
		public ChargeRangeAttack(Elsavio.Core.WebApi.Response.Master.Action data) : base(data)
		{
		}
	}
}
