namespace Elsavio.Core.WebApi.Response.Guild
{
	/// <summary>
	/// ギルド情報取得APIのレスポンス
	/// </summary>
	public class GetResponse
	{
		/// <summary>
		/// <para>エラー</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.Guild.GuildError Error { get; set; }
		/// <summary>
		/// <para>ギルド情報</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.Guild.Guild Guild { get; set; }
		/// <summary>
		/// <para>リーダー情報</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.OtherPlayerStatus Leader { get; set; }
	}
}
