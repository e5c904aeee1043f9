namespace Elsavio.Core.WebApi.Response.Arena
{
	/// <summary>
	/// 自身のアリーナ情報返却API
	/// </summary>
	public class GetOwnArenaStatusResponse
	{
		/// <summary>
		/// <para>プレイヤーアリーナステータス</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.Arena.PlayerArena PlayerArena { get; set; }
	}
}
