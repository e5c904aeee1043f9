namespace Elsavio.Core.WebApi.Response.Event
{
	/// <summary>
	/// API「イベント一覧」GetSummariesのレスポンスを定義しています。
	/// </summary>
	public class GetSummariesResponse
	{
		/// <summary>
		/// <para>レイドボスグローバルカウンターイベント一覧</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.Event.EventRaidBossGlobalCounter.EventRaidBossGlobalCounterSummary[] EventRaidBossGlobalCounterSummaries { get; set; }
	}
}
