namespace Elsavio.Core.WebApi.Response.Guild
{
	/// <summary>
	/// レンタルキャラクター取得APIのレスポンス
	/// </summary>
	public class GetTakableRentalCharactersResponse
	{
		/// <summary>
		/// <para>現時点の他プレイヤーから借りられるレアリティ1-3のキャラクター</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.Guild.RentalCharacter[] RentalPlayerCharacters { get; set; }
	}
}
