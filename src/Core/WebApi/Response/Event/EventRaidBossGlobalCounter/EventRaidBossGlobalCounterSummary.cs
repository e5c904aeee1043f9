namespace Elsavio.Core.WebApi.Response.Event.EventRaidBossGlobalCounter
{
	/// <summary>
	/// レイドボスグローバルカウンターイベントの概要
	/// </summary>
	public class EventRaidBossGlobalCounterSummary
	{
		/// <summary>
		/// <para>EventID</para>
		/// </summary>
		public uint EventID { get; set; }
		/// <summary>
		/// <para>TextKey</para>
		/// </summary>
		public string TextKey { get; set; }
		/// <summary>
		/// <para>開始日時</para>
		/// </summary>
		public uint OpenedAt { get; set; }
		/// <summary>
		/// <para>終了日時</para>
		/// </summary>
		public uint ClosedAt { get; set; }
		/// <summary>
		/// <para>消失日時</para>
		/// </summary>
		public uint DisappearedAt { get; set; }
		/// <summary>
		/// <para>レイドボス討伐数</para>
		/// </summary>
		public uint DefeatRaidBossNum { get; set; }
		/// <summary>
		/// <para>ギルド数</para>
		/// </summary>
		public uint GuildNum { get; set; }
		/// <summary>
		/// <para>集計日時</para>
		/// </summary>
		public uint LastCountedAt { get; set; }
	}
}
