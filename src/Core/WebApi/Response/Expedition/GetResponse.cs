namespace Elsavio.Core.WebApi.Response.Expedition
{
	/// <summary>
	/// ゲットレスポンス
	/// </summary>
	public class GetResponse
	{
		/// <summary>
		/// <para>現在の遠征状態</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.Expedition.Expedition CurrentExpedition { get; set; }
		/// <summary>
		/// <para>プレイヤーの遠征情報</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.Expedition.PlayerExpedition PlayerExpedition { get; set; }
	}
}
