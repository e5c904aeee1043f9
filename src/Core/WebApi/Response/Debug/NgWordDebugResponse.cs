namespace Elsavio.Core.WebApi.Response.Debug
{
	/// <summary>
	/// NGWORD検証結果
	/// </summary>
	public class NgWordDebugResponse
	{
		/// <summary>
		/// <para>true:きれい　false:NGワードあり</para>
		/// </summary>
		public bool Check { get; set; }
		/// <summary>
		/// <para>誰でも分かるような文言</para>
		/// </summary>
		public string Text { get; set; }
	}
}
