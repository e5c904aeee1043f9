namespace Elsavio.Core.WebApi.Response.Aiming
{
	/// <summary>
	/// Aimingアプリからの購入申請の返信を通知するAPI
	/// </summary>
	public class ApplyPurchaseResponse
	{
		/// <summary>
		/// 購入申請が正常に成立したか否か
		/// </summary>
		public bool Success { get; set; }
		/// <summary>
		/// 購入申請が失敗した時のエラーメッセージ
		/// </summary>
		public string ErrorMessage { get; set; }
	}
}
