namespace Elsavio.Core.WebApi.Response.Expedition
{
	/// <summary>
	/// 遠征
	/// </summary>
	public class Expedition
	{
		/// <summary>
		/// <para>遠征ID</para>
		/// </summary>
		public uint ID { get; set; }
		/// <summary>
		/// <para>遠征取得レベル</para>
		/// </summary>
		public byte Level { get; set; }
		/// <summary>
		/// <para>遠征を自動戻し状態になるか否か</para>
		/// </summary>
		public bool AutomaticRecovery { get; set; }
	}
}
