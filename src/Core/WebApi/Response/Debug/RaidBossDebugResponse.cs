namespace Elsavio.Core.WebApi.Response.Debug
{
	/// <summary>
	/// RaidBoss検証結果
	/// </summary>
	public class RaidBossDebugResponse
	{
		/// <summary>
		/// <para>RaidBossに遭遇した情報(aka　発見情報)</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.RaidBoss.RaidBossAtDiscovery RaidBossAtDiscovery { get; set; }
	}
}
