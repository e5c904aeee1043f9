namespace Elsavio.Core.WebApi.Response.Gacha
{
	/// <summary>
	/// Gachaｼｽﾃﾑで発生するエラー
	/// </summary>
	public class GachaError
	{
		/// <summary>
		/// エントリーポイントが見つからなかったか否か
		/// </summary>
		public bool EntryPointNotFound { get; set; }

		/// <summary>
		/// 抽選できない状態にあるか否か
		/// </summary>
		public bool CannotLot { get; set; }
	}
}
