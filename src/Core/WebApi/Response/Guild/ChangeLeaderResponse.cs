namespace Elsavio.Core.WebApi.Response.Guild
{
	/// <summary>
	/// ギルドリーダー交替イベントのレスポンス
	/// </summary>
	public class ChangeLeaderResponse
	{
		/// <summary>
		/// <para>エラー</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.Guild.GuildError Error { get; set; }
		/// <summary>
		/// <para>新リーダーの他人プレイヤー状態</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.OtherPlayerStatus NewLeader { get; set; }
	}
}
