namespace Elsavio.Core.WebApi.Response.Guild
{
	/// <summary>
	/// ギルド権限付与APIのレスポンス
	/// </summary>
	public class AddExecutiveRoleResponse
	{
		/// <summary>
		/// <para>エラー</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.Guild.GuildError Error { get; set; }
		/// <summary>
		/// <para>対象プレイヤーのステータス情報</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.OtherPlayerStatus TargetPlayer { get; set; }
	}
}
