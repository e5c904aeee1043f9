namespace Elsavio.Core.WebApi.Response.Guild
{
	/// <summary>
	/// ギルド挨拶APIのレスポンス
	/// </summary>
	public class GreetResponse
	{
		/// <summary>
		/// <para>エラー</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.Guild.GuildError Error { get; set; }
		/// <summary>
		/// <para>その日の挨拶受け取れる上限回数</para>
		/// </summary>
		public byte MaxGreetingNum { get; set; }
		/// <summary>
		/// <para>その日の挨拶受け取れる現在数</para>
		/// </summary>
		public byte CurrentGreetingNum { get; set; }
		/// <summary>
		/// <para>挨拶報酬</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.Possession.PossessionObject[] GreetingRewards { get; set; }
	}
}
