namespace Elsavio.Core.WebApi.Response.Character
{
	/// <summary>
	/// 装備構造体
	/// </summary>
	public class EquippedGear
	{
		/// <summary>
		/// <para>装備対象となるキャラのID</para>
		/// </summary>
		public uint PlayerCharacterID { get; set; }
		/// <summary>
		/// <para>何番目の装備枠か</para>
		/// </summary>
		public byte No { get; set; }
		/// <summary>
		/// <para>装備品のID</para>
		/// </summary>
		public uint GearID { get; set; }
		/// <summary>
		/// <para>装備中のレベル</para>
		/// </summary>
		public byte Level { get; set; }
		/// <summary>
		/// <para>装備中の経験値</para>
		/// </summary>
		public ushort Exp { get; set; }
	}
}
