namespace Elsavio.Core.WebApi.Response.Guild
{
	/// <summary>
	/// ギルドランキングＡＰＩのレスポンス
	/// </summary>
	public class GetRankingSummaryResponse
	{
		/// <summary>
		/// <para>自分のギルドランキング情報</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.Ranking.GuildRanking OwnRanking { get; set; }
		/// <summary>
		/// <para>上位ギルドランキング情報</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.Ranking.GuildRanking[] TopRankers { get; set; }
		/// <summary>
		/// <para>上下n件までのギルドランキング情報</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.Ranking.GuildRanking[] Rivals { get; set; }
	}
}
