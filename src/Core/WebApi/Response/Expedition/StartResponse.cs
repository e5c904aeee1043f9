namespace Elsavio.Core.WebApi.Response.Expedition
{
	/// <summary>
	/// スタートレスポンス
	/// </summary>
	public class StartResponse
	{
		/// <summary>
		/// <para>プレイヤーの遠征情報</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.Expedition.PlayerExpedition PlayerExpedition { get; set; }
	}
}
