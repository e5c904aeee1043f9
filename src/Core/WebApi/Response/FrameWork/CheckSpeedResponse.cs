namespace Elsavio.Core.WebApi.Response.FrameWork
{
	/// <summary>
	/// 速度チェック返却
	/// </summary>
	public class CheckSpeedResponse
	{
		/// <summary>
		/// チェック完了したか(clientの方がservが早かった場合は失格)
		/// </summary>
		public bool Success { get; set; }
	}
}
