namespace Elsavio.Core.WebApi.Response.CustomerSupport
{
	/// <summary>
	/// 問い合わせ作成APIのResponse
	/// </summary>
	public class CreateTicketResponse
	{
		/// <summary>
		/// <para>無事に問い合わせを作れたか</para>
		/// </summary>
		public bool Success { get; set; }
	}
}
