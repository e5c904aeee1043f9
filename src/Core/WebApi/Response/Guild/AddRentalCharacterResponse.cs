namespace Elsavio.Core.WebApi.Response.Guild
{
	/// <summary>
	/// キャラクタをレンタルした際のレスポンス
	/// </summary>
	public class AddRentalCharacterResponse
	{
		/// <summary>
		/// <para>エラー</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.Guild.GuildError Error { get; set; }
		/// <summary>
		/// <para>プレイヤーキャラ</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.PlayerCharacter PlayerCharacter { get; set; }
	}
}
