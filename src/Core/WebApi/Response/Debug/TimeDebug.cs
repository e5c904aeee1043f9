using System;

namespace Elsavio.Core.WebApi.Response.Debug
{
	/// <summary>
	/// サーバ日時デバッグ返却
	/// </summary>
	public class TimeDebug
	{
		/// <summary>
		/// サーバ日時
		/// </summary>
		public System.DateTime ServerTime { get; set; }
		/// <summary>
		/// デバッグ用サーバ日時
		/// </summary>
		public System.DateTime DebugServerTime { get; set; }
		/// <summary>
		/// リクエストで指定された変更加算時間（デバッグ用サーバ日時 ＋変更加算時間）
		/// </summary>
		public int ModifyTime { get; set; }
	}
}
