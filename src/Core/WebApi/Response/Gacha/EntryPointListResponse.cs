namespace Elsavio.Core.WebApi.Response.Gacha
{
	/// <summary>
	/// エントリーポイント取得結果
	/// </summary>
	public class EntryPointListResponse
	{
		/// <summary>
		/// <para>エントリーポイント一覧</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint[] GachaEntryPoints { get; set; }
	}
}
