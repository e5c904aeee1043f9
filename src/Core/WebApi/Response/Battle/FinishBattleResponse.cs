namespace Elsavio.Core.WebApi.Response.Battle
{
	/// <summary>
	/// バトル終了API
	/// </summary>
	public class FinishBattleResponse
	{
		/// <summary>
		/// <para>プレゼントBOX内アイテム増減(正確にはPossessionObject)</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.Possession.PossessionObject[] Rewards { get; set; }
		/// <summary>
		/// <para>所持品に関する追加情報</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.Possession.AdditionalResultInformation PossessionAdditionalResultInformation { get; set; }
		/// <summary>
		/// <para>キャラクター獲得経験値</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.Character.AddCharacterExpResult[] AddCharacterExpResults { get; set; }
		/// <summary>
		/// <para>レイドボス発見情報</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.RaidBoss.RaidBossAtDiscovery RaidBossAtDiscovery { get; set; }
		/// <summary>
		/// <para>ショップ発見情報</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.Shop.ShopAtDiscovery ShopAtDiscovery { get; set; }
		/// <summary>
		/// <para>プレイヤーレベル</para>
		/// </summary>
		public uint PlayerLevel { get; set; }
		/// <summary>
		/// <para>チュートリアルステップ</para>
		/// </summary>
		public ushort TutorialStep { get; set; }
	}
}
