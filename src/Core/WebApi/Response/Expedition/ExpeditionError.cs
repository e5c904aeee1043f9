namespace Elsavio.Core.WebApi.Response.Expedition
{
	/// <summary>
	/// 遠征系のエラーがまとめて返ってくる。
	/// Global.Error内のEnumはクライアント側で初期化されてしまうので利用しない。
	/// </summary>
	public class ExpeditionError
	{
		/// <summary>
		/// リセット出来ない時
		/// </summary>
		public bool CannotReset { get; set; }
	}
}
