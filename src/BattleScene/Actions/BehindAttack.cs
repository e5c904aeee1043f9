namespace Elsavio.BattleScene.Actions
{
	/// <summary>
	/// Attacks the targets picked without a range on every trigger, as Attack does (the way it
	/// moves or shows is the executor's animation).
	/// </summary>
	public class BehindAttack : Attack
	{
		public BehindAttack(Elsavio.Core.WebApi.Response.Master.Action data) : base(data)
		{
		}
	}
}
