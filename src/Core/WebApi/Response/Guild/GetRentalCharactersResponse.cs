namespace Elsavio.Core.WebApi.Response.Guild
{
	/// <summary>
	/// レンタル中のキャラクター取得APIのレスポンス
	/// </summary>
	public class GetRentalCharactersResponse
	{
		/// <summary>
		/// <para>エラー</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.Guild.GuildError Error { get; set; }
		/// <summary>
		/// <para>レンタル中のレンタルプレイヤーキャラクター</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.Guild.RentalCharacter[] RentalCharacters { get; set; }
	}
}
