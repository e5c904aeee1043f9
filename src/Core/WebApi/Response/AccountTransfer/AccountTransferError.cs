namespace Elsavio.Core.WebApi.Response.AccountTransfer
{
	/// <summary>
	/// 引継ぎ系のエラーがまとめて返ってくる。
	/// Global.Error内のEnumはクライアント側で初期化されてしまうので利用しない。
	/// </summary>
	public class AccountTransferError
	{
		/// <summary>
		/// 引継ぎコードが無い時
		/// </summary>
		public bool AccountTransferCodeNotFound { get; set; }

		/// <summary>
		/// 引継ぎコードの有効期限が切れている時
		/// </summary>
		public bool ExpirationAccountTransferCode { get; set; }

		/// <summary>
		/// 引継ぎコードが間違っている時
		/// </summary>
		public bool MistakeAccountTransferCode { get; set; }

		/// <summary>
		/// IDが自プレイヤーと同じ時
		/// </summary>
		public bool IsSamePlayer { get; set; }
	}
}
