namespace Elsavio.Core.WebApi.Response.Character
{
	/// <summary>
	/// キャラクター召喚結果
	/// </summary>
	public class CharacterSummonsResult
	{
		/// <summary>
		/// <para>キャラクター</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.PlayerCharacter PlayerCharacter { get; set; }
	}
}
