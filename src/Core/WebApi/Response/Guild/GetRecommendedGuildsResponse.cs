namespace Elsavio.Core.WebApi.Response.Guild
{
	/// <summary>
	/// おすすめギルド取得APIのレスポンス
	/// </summary>
	public class GetRecommendedGuildsResponse
	{
		/// <summary>
		/// <para>おすすめギルド一覧</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.Guild.Guild[] Guilds { get; set; }
	}
}
