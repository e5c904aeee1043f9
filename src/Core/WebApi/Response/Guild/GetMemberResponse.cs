namespace Elsavio.Core.WebApi.Response.Guild
{
	/// <summary>
	/// ギルドメンバー情報を取得した際のレスポンス
	/// </summary>
	public class GetMemberResponse
	{
		/// <summary>
		/// <para>他プレイヤーステータス</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.OtherPlayerStatus OtherPlayerStatus { get; set; }
		/// <summary>
		/// <para>ギルドメンバーのアリーナ情報</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.Arena.PlayerArena PlayerArenaForGuildMember { get; set; }
	}
}
