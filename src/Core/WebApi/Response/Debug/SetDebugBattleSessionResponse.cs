namespace Elsavio.Core.WebApi.Response.Debug
{
	/// <summary>
	/// デバッグ用バトルセッション作成レスポンス
	/// </summary>
	public class SetDebugBattleSessionResponse
	{
		/// <summary>
		/// 正常終了したか
		/// </summary>
		public bool Success { get; set; }
	}
}
