namespace Elsavio.BattleScene.Actions
{
	/// <summary>
	/// Runs its actions one per trigger in order, like SequentialMultiAction.
	/// </summary>
	public class StraightSequentialAction : SequentialMultiAction
	{
		public StraightSequentialAction(Elsavio.Core.WebApi.Response.Master.Action data) : base(data)
		{
		}
	}
}
