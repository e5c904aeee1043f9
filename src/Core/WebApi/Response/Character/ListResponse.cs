namespace Elsavio.Core.WebApi.Response.Character
{
	/// <summary>
	/// 一覧の結果
	/// </summary>
	public class ListResponse
	{
		/// <summary>
		/// <para>プレイヤーキャラ一覧</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.PlayerCharacter[] PlayerCharacters { get; set; }
	}
}
