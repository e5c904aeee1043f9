using System;

namespace Elsavio.Core.WebApi.Response.Campaign
{
	/// <summary>
	/// キャンペーン
	/// </summary>
	public class Campaign
	{
		/// <summary>
		/// <para>キャンペーンキー文言</para>
		/// </summary>
		public string TextKey { get; set; }
		/// <summary>
		/// <para>キャンペーン種別</para>
		/// </summary>
		public Elsavio.Core.Game.Campaign.CampaignType Type { get; set; }
		/// <summary>
		/// <para>開催開始日時(UTC)</para>
		/// </summary>
		public uint? OpenedAt { get; set; }
		/// <summary>
		/// <para>開催終了日時(UTC)</para>
		/// </summary>
		public uint? ClosedAt { get; set; }
	}
}
