namespace Elsavio.Core.WebApi.Response.Character
{
	/// <summary>
	/// 限界突破Level
	/// </summary>
	public class UpPromotionLevelResponse
	{
		/// <summary>
		/// <para>キャラクター</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.PlayerCharacter PlayerCharacter { get; set; }
		/// <summary>
		/// <para>プレゼントBOX内アイテム増減(正確にはPossessionObject)</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.Possession.PossessionObject[] Rewards { get; set; }
	}
}
