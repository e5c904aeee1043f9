namespace Elsavio.Core.WebApi.Response.Arena
{
	/// <summary>
	/// Arena系のエラーがまとめて返ってくる。
	/// Global.Error内のEnumはクライアント側で初期化されてしまうので利用しない。
	/// </summary>
	public class ArenaError
	{
		/// <summary>
		/// クールタイムリセットの必要が無い時
		/// </summary>
		public bool NoNeedResetCoolTime { get; set; }

		/// <summary>
		/// 挑戦回数リセットの必要が無い時
		/// </summary>
		public bool NoNeedResetBattleNum { get; set; }
	}
}
