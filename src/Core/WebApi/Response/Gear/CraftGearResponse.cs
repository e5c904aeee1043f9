namespace Elsavio.Core.WebApi.Response.Gear
{
	/// <summary>
	/// ギア作成API
	/// </summary>
	public class CraftGearResponse
	{
		/// <summary>
		/// <para>作成された装備品</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.Possession.PossessionObject CraftGear { get; set; }
		/// <summary>
		/// <para>錬成に使った素材</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.Possession.PossessionObject[] Materials { get; set; }
	}
}
