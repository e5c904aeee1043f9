namespace Elsavio.Core.WebApi.Response.Arena
{
	/// <summary>
	/// アリーナ戦歴取得APIの返却値
	/// </summary>
	public class GetHistoriesResponse
	{
		/// <summary>
		/// <para>プレイヤーアリーナ戦歴取得リスト(新規順)</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.Arena.PlayerArenaHistory[] PlayerArenaHistoryResponse { get; set; }
	}
}
