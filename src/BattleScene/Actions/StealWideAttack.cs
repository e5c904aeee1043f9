namespace Elsavio.BattleScene.Actions
{
	/// <summary>
	/// Attacks the targets picked without a range on every trigger, as WideAttack does.
	/// </summary>
	public class StealWideAttack : WideAttack
	{
		public StealWideAttack(Elsavio.Core.WebApi.Response.Master.Action data) : base(data)
		{
		}
	}
}
