namespace Elsavio.Core.WebApi.Response.Debug
{
	/// <summary>
	/// エピソードまでステージを強制クリアした時のレスポンス
	/// </summary>
	public class ClearStageToEpisodeForciblyResponse
	{
		/// <summary>
		/// <para>対象のエピソードのID</para>
		/// </summary>
		public uint EpisodeID { get; set; }
		/// <summary>
		/// <para>エピソードのステージが全て強制クリア出来たか</para>
		/// </summary>
		public bool IsClear { get; set; }
		/// <summary>
		/// <para>エラー</para>
		/// </summary>
		public string Error { get; set; }
	}
}
