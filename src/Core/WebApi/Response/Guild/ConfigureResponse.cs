namespace Elsavio.Core.WebApi.Response.Guild
{
	/// <summary>
	/// ギルド設定APIのレスポンス
	/// </summary>
	public class ConfigureResponse
	{
		/// <summary>
		/// <para>エラー</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.Guild.GuildError Error { get; set; }
		/// <summary>
		/// <para>ギルドの情報</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.Guild.Guild Guild { get; set; }
	}
}
