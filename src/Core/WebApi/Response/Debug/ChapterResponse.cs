namespace Elsavio.Core.WebApi.Response.Debug
{
	/// <summary>
	/// チャプターレスポンス
	/// </summary>
	public class ChapterResponse
	{
		/// <summary>
		/// <para>チャプター番号</para>
		/// </summary>
		public uint ChapterNo { get; set; }
		/// <summary>
		/// <para>エピソードレスポンス</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.Debug.EpisodeResponse[] Episodes { get; set; }
	}
}
