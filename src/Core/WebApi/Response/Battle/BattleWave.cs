namespace Elsavio.Core.WebApi.Response.Battle
{
	/// <summary>
	/// バトル構造体
	/// </summary>
	public class BattleWave
	{
		/// <summary>
		/// <para>バトルキャラクター一覧</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.Battle.BattleCharacter[] BattleCharacters { get; set; }
	}
}
