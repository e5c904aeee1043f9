namespace Elsavio.Core.WebApi.Response.Debug
{
	/// <summary>
	/// エピソードレスポンス
	/// </summary>
	public class EpisodeResponse
	{
		/// <summary>
		/// <para>エピソードID　</para>
		/// </summary>
		public uint EpisodeID { get; set; }
		/// <summary>
		/// <para>エピソード文字列</para>
		/// </summary>
		public string TextKey { get; set; }
		/// <summary>
		/// <para>クリア状態</para>
		/// </summary>
		public bool IsClear { get; set; }
	}
}
