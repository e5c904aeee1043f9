namespace Elsavio.Core.WebApi.Response.Debug
{
	/// <summary>
	/// STAGE強制クリアレスポンス
	/// </summary>
	public class ClearStageForciblyResponse
	{
		/// <summary>
		/// 正常終了したか
		/// </summary>
		public bool Success { get; set; }
	}
}
