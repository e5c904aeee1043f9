namespace Elsavio.BattleScene.Actions
{
	/// <summary>
	/// Attacks the targets in range on every trigger, as RangeAttack does.
	/// </summary>
	public class StraightRangeAttack : RangeAttack
	{
		public StraightRangeAttack(Elsavio.Core.WebApi.Response.Master.Action data) : base(data)
		{
		}
	}
}
