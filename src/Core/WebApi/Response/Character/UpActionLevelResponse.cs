namespace Elsavio.Core.WebApi.Response.Character
{
	/// <summary>
	/// 行動値 API
	/// </summary>
	public class UpActionLevelResponse
	{
		/// <summary>
		/// <para>Response.FrameWork.PlayerStatus</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.PlayerStatus PlayerStatus { get; set; }
		/// <summary>
		/// <para>Response.Character.PlayerCharacter</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.PlayerCharacter PlayerCharacter { get; set; }
	}
}
