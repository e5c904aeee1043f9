namespace Elsavio.Core.WebApi.Response.Gear
{
	/// <summary>
	/// ギア強化API
	/// </summary>
	public class EnchantResponse
	{
		/// <summary>
		/// <para>強化後のギア</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.Character.EquippedGear Gear { get; set; }
		/// <summary>
		/// <para>強化に必要だった支払いアイテム(ゴールドだったりダイヤだったり)</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.Possession.PossessionObject[] Payments { get; set; }
	}
}
