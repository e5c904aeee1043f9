namespace Elsavio.BattleScene.Actions
{
	/// <summary>
	/// Runs one of its actions drawn at random, like RandomAction.
	/// </summary>
	public class StraightRandomAction : RandomAction
	{
		public StraightRandomAction(Elsavio.Core.WebApi.Response.Master.Action data) : base(data)
		{
		}
	}
}
