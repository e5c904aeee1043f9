namespace Elsavio.BattleScene.Actions
{
	/// <summary>
	/// Like SequentialMultiAction, but from the last action to the first.
	/// </summary>
	public class BackwardSequentialMultiAction : SequentialMultiAction
	{
		public BackwardSequentialMultiAction(Elsavio.Core.WebApi.Response.Master.Action data) : base(data)
		{
		}

		protected override int _nextIndex()
		{
			return _actions.Length - 1 - _executeIndex % _actions.Length;
		}
	}
}
