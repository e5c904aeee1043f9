namespace Elsavio.BattleScene.Actions
{
	/// <summary>
	/// Deals fixed damage, as FixedDamage does.
	/// </summary>
	public class StealFixedDamage : FixedDamage
	{
		public StealFixedDamage(Elsavio.Core.WebApi.Response.Master.Action data) : base(data)
		{
		}
	}
}
