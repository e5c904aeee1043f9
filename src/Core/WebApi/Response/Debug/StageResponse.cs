namespace Elsavio.Core.WebApi.Response.Debug
{
	/// <summary>
	/// ステージレスポンス
	/// </summary>
	public class StageResponse
	{
		/// <summary>
		/// <para>ステージID</para>
		/// </summary>
		public uint StageID { get; set; }
		/// <summary>
		/// <para>ステージ番号</para>
		/// </summary>
		public uint StageNo { get; set; }
	}
}
