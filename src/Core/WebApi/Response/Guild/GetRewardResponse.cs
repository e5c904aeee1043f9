using System.Collections.Generic;

namespace Elsavio.Core.WebApi.Response.Guild
{
	/// <summary>
	/// ギルドランク報酬を取得したときに返されるデータ
	/// </summary>
	public class GetRewardResponse
	{
		/// <summary>
		/// <para>ギルドランク報酬配布物</para>
		/// <para>＊key＊ランク</para>
		/// <para>value＊報酬</para>
		/// </summary>
		public System.Collections.Generic.Dictionary<byte, Elsavio.Core.WebApi.Response.Possession.PossessionObject[]> GuildRankRewards { get; set; }
	}
}
