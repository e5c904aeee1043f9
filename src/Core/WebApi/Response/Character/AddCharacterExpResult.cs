namespace Elsavio.Core.WebApi.Response.Character
{
	/// <summary>
	/// キャラクターの経験値加算結果情報
	/// </summary>
	public class AddCharacterExpResult
	{
		/// <summary>
		/// <para>PlayerCharacter.ID</para>
		/// </summary>
		public uint PlayerCharacterID { get; set; }
		/// <summary>
		/// <para>獲得前の経験値の割合</para>
		/// </summary>
		public float PreviousExpRatio { get; set; }
		/// <summary>
		/// <para>獲得後の経験値の割合</para>
		/// </summary>
		public float CurrentExpRatio { get; set; }
		/// <summary>
		/// <para>獲得前のレベル</para>
		/// </summary>
		public ushort PreviousLevel { get; set; }
		/// <summary>
		/// <para>獲得後のレベル</para>
		/// </summary>
		public ushort CurrentLevel { get; set; }
		/// <summary>
		/// <para>レベルアップしたかフラグ</para>
		/// </summary>
		public bool LevelUp { get; set; }
	}
}
