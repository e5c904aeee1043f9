namespace Elsavio.Core.WebApi.Response.Character
{
	/// <summary>
	/// 装備の結果　
	/// </summary>
	public class EquipGearResponse
	{
		/// <summary>
		/// <para>装備変更後のキャラ情報、キャラ優先のためできないというデータは飛ばさない</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.PlayerCharacter PlayerCharacter { get; set; }
		/// <summary>
		/// <para>装備変更後のギア情報、ギア優先のためできないというデータは流さない</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.Possession.PossessionObject Gear { get; set; }
	}
}
