namespace Elsavio.Core.WebApi.Response.Debug
{
	/// <summary>
	/// エピソード一覧返却用
	/// </summary>
	public class EpisodeListResponse
	{
		/// <summary>
		/// <para>エピソードレスポンス</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.Debug.EpisodeResponse[] Episodes { get; set; }
	}
}
