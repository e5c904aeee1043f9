namespace Elsavio.Core.WebApi.Response.Error
{
	/// <summary>
	/// クライアントに返却するGlobalで管理する共通エラー
	/// API毎に用意するとコンストラクタの引数の型順にハマり続ける事になるので1つにまとめる。
	/// </summary>
	public class GlobalError
	{
		/// <summary>
		/// <para>セッションがタイムアウトしたか否か</para>
		/// </summary>
		public bool SessionTimeout { get; set; }

		/// <summary>
		/// <para>セッションが見つからなかったか否か</para>
		/// </summary>
		public bool SessionNotFound { get; set; }

		/// <summary>
		/// <para>メンテナンス中か否か</para>
		/// </summary>
		public bool UnderMaintenance { get; set; }

		/// <summary>
		/// メンテナンス開始日時
		/// </summary>
		public uint MaintenanceOpenedAt { get; set; }

		/// <summary>
		/// メンテナンス終了日時
		/// </summary>
		public uint MaintenanceClosedAt { get; set; }

		/// <summary>
		/// <para>クライアントのバージョンが不正であるか否か</para>
		/// </summary>
		public bool InvalidAppVersion { get; set; }

		/// <summary>
		/// <para>マスターバージョンが不正であるか否か</para>
		/// </summary>
		public bool InvalidMasterVersion { get; set; }

		/// <summary>
		/// AppStoreのURL
		/// </summary>
		public string AppStoreUrl { get; set; }

		/// <summary>
		/// GooglePlayのURL
		/// </summary>
		public string GooglePlayUrl { get; set; }

		/// <summary>
		/// OfficialWebsiteUrl
		/// </summary>
		public string OfficialWebsiteUrl { get; set; }
	}
}
