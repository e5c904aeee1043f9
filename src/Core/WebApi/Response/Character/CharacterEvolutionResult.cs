namespace Elsavio.Core.WebApi.Response.Character
{
	/// <summary>
	/// キャラクター進化結果
	/// </summary>
	public class CharacterEvolutionResult
	{
		/// <summary>
		/// <para>キャラクター</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.PlayerCharacter PlayerCharacter { get; set; }
	}
}
