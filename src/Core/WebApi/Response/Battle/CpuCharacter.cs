namespace Elsavio.Core.WebApi.Response.Battle
{
	/// <summary>
	/// 敵キャラ
	/// </summary>
	public class CpuCharacter
	{
		/// <summary>
		/// <para>キャラクターID</para>
		/// </summary>
		public uint CharacterID { get; set; }
		/// <summary>
		/// <para>レベル</para>
		/// <para>キャラクターデータ欄に記入されたレベルを登録しておける</para>
		/// </summary>
		public ushort Level { get; set; }
		/// <summary>
		/// <para>進化レベル</para>
		/// <para>キャラクターデータ欄に記入された進化レベルを登録しておける</para>
		/// </summary>
		public byte EvolutionLevel { get; set; }
		/// <summary>
		/// <para>限界突破レベル</para>
		/// <para>キャラクターデータ欄に記入された限界突破レベルを登録しておける</para>
		/// </summary>
		public byte PromotionLevel { get; set; }
		/// <summary>
		/// <para>ボスであるか否か</para>
		/// </summary>
		public bool IsBoss { get; set; }
	}
}
