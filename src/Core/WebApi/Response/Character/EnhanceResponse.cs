namespace Elsavio.Core.WebApi.Response.Character
{
	/// <summary>
	/// 強化の結果
	/// </summary>
	public class EnhanceResponse
	{
		/// <summary>
		/// <para>飲ませた強化薬、強化薬を飲ませていない場合は指定されていた強化薬IDや種別(レア度）は入らない</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.Possession.PossessionObject Drug { get; set; }
		/// <summary>
		/// <para>強化後のキャラ情報、ただし、できるできないはクライアント側で行うのでfalseで届けられてもおかしくない値になる</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.PlayerCharacter PlayerCharacter { get; set; }
	}
}
