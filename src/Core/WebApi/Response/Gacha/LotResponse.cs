namespace Elsavio.Core.WebApi.Response.Gacha
{
	/// <summary>
	/// Gacha抽選で返却されるデータ
	/// </summary>
	public class LotResponse
	{
		/// <summary>
		/// エラー
		/// </summary>
		public Elsavio.Core.WebApi.Response.Gacha.GachaError Error { get; set; }
		/// <summary>
		/// Gachaの抽選条件として使われたEP
		/// </summary>
		public Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint GachaEntryPoint { get; set; }
		/// <summary>
		/// 抽選で得た所持品
		/// </summary>
		public Elsavio.Core.WebApi.Response.Possession.PossessionObject[] LotPossessionObjects { get; set; }
	}
}
