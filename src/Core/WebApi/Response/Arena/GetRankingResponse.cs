namespace Elsavio.Core.WebApi.Response.Arena
{
	/// <summary>
	/// ランキング戻り値
	/// </summary>
	public class GetRankingResponse
	{
		/// <summary>
		/// プレイヤーアリーナステータス
		/// </summary>
		public Elsavio.Core.WebApi.Response.Arena.PlayerArena PlayerArena { get; set; }
		/// <summary>
		/// <para>プレイヤーランキング(昇順)</para>
		/// <para>自分より順位が上のプレイヤーを10名まで格納する</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.Arena.PlayerArena[] UpperRankers { get; set; }
		/// <summary>
		/// <para>プレイヤーランキングTOP3(昇順)</para>
		/// <para>ランキングのTOP3のプレイヤーを格納する。人が少ない場合、3人に満たなくても良い。</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.Arena.PlayerArena[] TopRankers { get; set; }
	}
}
