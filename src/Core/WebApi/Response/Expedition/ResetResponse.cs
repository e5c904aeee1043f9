namespace Elsavio.Core.WebApi.Response.Expedition
{
	/// <summary>
	/// リセットレスポンス
	/// </summary>
	public class ResetResponse
	{
		/// <summary>
		/// エラー内容
		/// </summary>
		public Elsavio.Core.WebApi.Response.Expedition.ExpeditionError Error { get; set; }
		/// <summary>
		/// <para>プレイヤーの遠征情報</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.Expedition.PlayerExpedition PlayerExpedition { get; set; }
	}
}
