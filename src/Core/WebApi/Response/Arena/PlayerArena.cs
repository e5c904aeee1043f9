namespace Elsavio.Core.WebApi.Response.Arena
{
	/// <summary>
	/// アリーナプレイヤーステータス構造体
	/// </summary>
	public class PlayerArena
	{
		/// <summary>
		/// <para>アリーナプレイヤータイプ(1:生きているプレイヤー, 2:NPC)</para>
		/// </summary>
		public Elsavio.Core.Game.Arena.ArenaPlayerType PlayerType { get; set; }
		/// <summary>
		/// <para>プレイヤーもしくはNPCの参照ID</para>
		/// </summary>
		public uint ReferenceID { get; set; }
		/// <summary>
		/// <para>プレイヤー名</para>
		/// </summary>
		public string Name { get; set; }
		/// <summary>
		/// <para>プレイヤーレベル</para>
		/// </summary>
		public ushort Level { get; set; }
		/// <summary>
		/// <para>プレイヤーアバターのキャラクターID</para>
		/// </summary>
		public uint AvatarCharacterID { get; set; }
		/// <summary>
		/// <para>最高ランク</para>
		/// </summary>
		public uint? BestRank { get; set; }
		/// <summary>
		/// <para>ランク（0の場合は圏外、1以上は圏内）</para>
		/// </summary>
		public uint? Rank { get; set; }
		/// <summary>
		/// <para>攻撃時の勝利数</para>
		/// </summary>
		public uint OffenseWinNum { get; set; }
		/// <summary>
		/// <para>攻撃時の敗北数</para>
		/// </summary>
		public uint OffenseLossNum { get; set; }
		/// <summary>
		/// <para>防衛時の勝利数</para>
		/// </summary>
		public uint DefenseWinNum { get; set; }
		/// <summary>
		/// <para>防衛時の敗北数</para>
		/// </summary>
		public uint DefenseLossNum { get; set; }
		/// <summary>
		/// <para>挑戦回数</para>
		/// </summary>
		public uint BattleNum { get; set; }
		/// <summary>
		/// <para>挑戦回数リセット回数</para>
		/// </summary>
		public uint BattleNumResetNum { get; set; }
		/// <summary>
		/// <para>アバターを見せてもらえる期限</para>
		/// </summary>
		public uint? ReopenedAt { get; set; }
		/// <summary>
		/// <para>クールタイムリセット回数</para>
		/// </summary>
		public uint CoolTimeResetNum { get; set; }
		/// <summary>
		/// <para>バトルキャラクター</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.Battle.BattleCharacter[] DeckCharacters { get; set; }
		/// <summary>
		/// <para>対戦相手候補Ｎｏ(１～３)</para>
		/// </summary>
		public byte? OpponentCandidateNo { get; set; }
	}
}
