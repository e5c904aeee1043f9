namespace Elsavio.Core.WebApi.Response.Gacha
{
	/// <summary>
	/// GACHAの提供割合
	/// </summary>
	public class GachaProbability
	{
		/// <summary>
		/// <para>所持品カテゴリ</para>
		/// </summary>
		public Elsavio.Core.Game.Possession.PossessionCategory PossessionCategory { get; set; }
		/// <summary>
		/// <para>レア度</para>
		/// </summary>
		public uint? Rarity { get; set; }
		/// <summary>
		/// <para>提供割合</para>
		/// </summary>
		public float Probability { get; set; }
	}
}
