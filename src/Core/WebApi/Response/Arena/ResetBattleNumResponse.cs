namespace Elsavio.Core.WebApi.Response.Arena
{
	/// <summary>
	/// 挑戦回数リセットAPIの返却値
	/// </summary>
	public class ResetBattleNumResponse
	{
		/// <summary>
		/// エラー内容
		/// </summary>
		public Elsavio.Core.WebApi.Response.Arena.ArenaError Error { get; set; }
		/// <summary>
		/// <para>プレイヤーステータス</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.PlayerStatus PlayerStatus { get; set; }
	}
}
