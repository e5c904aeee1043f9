namespace Elsavio.Core.WebApi.Response.Guild
{
	/// <summary>
	/// ギルド作成APIのレスポンス
	/// </summary>
	public class CreateResponse
	{
		/// <summary>
		/// <para>エラー</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.Guild.GuildError Error { get; set; }
		/// <summary>
		/// <para>新ギルド情報</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.Guild.Guild NewGuild { get; set; }
	}
}
