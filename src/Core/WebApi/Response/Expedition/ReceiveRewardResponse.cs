namespace Elsavio.Core.WebApi.Response.Expedition
{
	/// <summary>
	/// 遠征報酬受け取りレスポンス
	/// </summary>
	public class ReceiveRewardResponse
	{
		/// <summary>
		/// <para>プレイヤーの遠征情報</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.Expedition.PlayerExpedition PlayerExpedition { get; set; }
		/// <summary>
		/// <para>配布したアイテム</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.Possession.PossessionObject[] Rewards { get; set; }
		/// <summary>
		/// <para>配布したゴールド</para>
		/// </summary>
		public uint RewardGold { get; set; }
	}
}
