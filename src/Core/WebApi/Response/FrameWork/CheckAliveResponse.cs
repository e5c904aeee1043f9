namespace Elsavio.Core.WebApi.Response.FrameWork
{
	/// <summary>
	/// 生存チェック返却
	/// </summary>
	public class CheckAliveResponse
	{
		/// <summary>
		/// 生存しているか
		/// </summary>
		public bool Alive { get; set; }
	}
}
