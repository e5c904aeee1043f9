namespace Elsavio.BattleScene.Actions
{
	/// <summary>
	/// Attacks the targets in range on every trigger, as RangeAttack does.
	/// </summary>
	public class RangeWideAttack : RangeAttack
	{
		public RangeWideAttack(Elsavio.Core.WebApi.Response.Master.Action data) : base(data)
		{
		}
	}
}
