namespace Elsavio.BattleScene.Actions.Roles
{
	/// <summary>
	/// For a charging sequence: at which trigger (0-based) the executor dashes forward.
	/// </summary>
	public class ChargeActable
	{
		public int ForwardIndex { get; set; }
	}
}
