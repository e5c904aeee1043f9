namespace Elsavio.Core.WebApi.Response.AccountTransfer
{
	/// <summary>
	/// 引継ぎコード発行APIのResponse
	/// </summary>
	public class AccountTransferCodeResponse
	{
		/// <summary>
		/// 引継ぎコード
		/// </summary>
		public string AccountTransferCode { get; set; }

		/// <summary>
		/// 引継ぎコードの発行日時
		/// </summary>
		public uint? AccountTransferCodeCreatedAt { get; set; }

		/// <summary>
		/// エラー内容
		/// </summary>
		public AccountTransferError Error { get; set; }
	}
}
