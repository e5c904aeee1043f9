namespace Elsavio.Core.WebApi.Response.Debug
{
	/// <summary>
	/// チャプター毎エピソード取得
	/// </summary>
	public class ChapterListResponse
	{
		/// <summary>
		/// <para>チャプターレスポンス</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.Debug.ChapterResponse[] Chapters { get; set; }
	}
}
