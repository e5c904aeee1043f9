namespace Elsavio.Core.WebApi.Response.Arena
{
	/// <summary>
	/// プレイヤーアリーナ戦歴返却値
	/// </summary>
	public class PlayerArenaHistory
	{
		/// <summary>
		/// <para>対戦相手</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.Arena.PlayerArena OpponentPlayerArena { get; set; }
		/// <summary>
		/// <para>攻防</para>
		/// </summary>
		public Elsavio.Core.Game.Arena.OffenseOrDefense OffenseOrDefense { get; set; }
		/// <summary>
		/// <para>勝敗</para>
		/// </summary>
		public Elsavio.Core.Game.Battle.VictoryOrDefeat VictoryOrDefeat { get; set; }
		/// <summary>
		/// <para>対戦結果時のランク</para>
		/// </summary>
		public uint Rank { get; set; }
		/// <summary>
		/// <para>戦った時間</para>
		/// </summary>
		public uint CreatedAt { get; set; }
	}
}
