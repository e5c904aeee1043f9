namespace Elsavio.Core.WebApi.Response.Campaign
{
	/// <summary>
	/// キャンペーン一覧
	/// </summary>
	public class ListResponse
	{
		/// <summary>
		/// <para>キャンペーン</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.Campaign.Campaign[] Campaigns { get; set; }
	}
}
