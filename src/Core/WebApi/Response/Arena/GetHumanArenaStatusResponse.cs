namespace Elsavio.Core.WebApi.Response.Arena
{
	/// <summary>
	/// 生きているプレイヤーのアリーナステータス返却API
	/// </summary>
	public class GetHumanArenaStatusResponse
	{
		/// <summary>
		/// <para>プレイヤーアリーナステータス</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.Arena.PlayerArena PlayerArena { get; set; }
	}
}
