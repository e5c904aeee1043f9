namespace Elsavio.Core.WebApi.Response.Character
{
	/// <summary>
	/// キャラ作成の結果
	/// </summary>
	public class CreateCharacter
	{
		/// <summary>
		/// <para>作成されたキャラ</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.Possession.PossessionObject CreateCharacterPossessionObject { get; set; }
		/// <summary>
		/// <para>使われた魂</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.Possession.PossessionObject UseSoulPossessionObject { get; set; }
		/// <summary>
		/// <para>支払ったコイン</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.Possession.PossessionObject UseGoldPossessionObject { get; set; }
	}
}
