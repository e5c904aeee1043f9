namespace Elsavio.Core.WebApi.Response.AccountTransfer
{
	/// <summary>
	/// 引継ぎAPIのResponse
	/// </summary>
	public class TransferResponse
	{
		/// <summary>
		/// エラー内容
		/// </summary>
		public AccountTransferError Error { get; set; }
	}
}
