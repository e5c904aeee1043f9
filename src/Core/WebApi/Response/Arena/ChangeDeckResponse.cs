namespace Elsavio.Core.WebApi.Response.Arena
{
	/// <summary>
	/// デッキ変更APIの返却値
	/// </summary>
	public class ChangeDeckResponse
	{
		/// <summary>
		/// <para>プレイヤーアリーナステータス</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.Arena.PlayerArena PlayerArena { get; set; }
	}
}
