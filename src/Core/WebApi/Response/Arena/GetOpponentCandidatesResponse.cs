namespace Elsavio.Core.WebApi.Response.Arena
{
	/// <summary>
	/// アリーナの対戦相手候補を返却する
	/// </summary>
	public class GetOpponentCandidatesResponse
	{
		/// <summary>
		/// <para>プレイヤーアリーナステータス</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.Arena.PlayerArena[] OpponentCandidates { get; set; }
	}
}
