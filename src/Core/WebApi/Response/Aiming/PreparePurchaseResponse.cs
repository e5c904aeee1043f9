namespace Elsavio.Core.WebApi.Response.Aiming
{
	/// <summary>
	/// Aimingアプリへの購入申請API
	/// </summary>
	public class PreparePurchaseResponse
	{
		/// <summary>
		/// エラー
		/// </summary>
		public Elsavio.Core.WebApi.Response.Purchase.PurchaseError Error { get; set; }
		/// <summary>
		/// 購入API 確認用セッションID
		/// </summary>
		public string SessionID { get; set; }
	}
}
