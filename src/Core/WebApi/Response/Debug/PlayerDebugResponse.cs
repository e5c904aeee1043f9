namespace Elsavio.Core.WebApi.Response.Debug
{
	/// <summary>
	/// プレイヤー検証返却
	/// </summary>
	public class PlayerDebugResponse
	{
		/// <summary>
		/// プレイヤーステータス
		/// </summary>
		public Elsavio.Core.WebApi.Response.PlayerStatus PlayerStatus { get; set; }
	}
}
