namespace Elsavio.Core.WebApi.Response.Battle
{
	/// <summary>
	/// bgm周りとメッセージ群
	/// </summary>
	public class CpuBattleStory
	{
		/// <summary>
		/// <para>バトルストーリーメッセージ一覧(配列indexがタイミングとなる)</para>
		/// <para>0:開始時</para>
		/// <para>1:マスターデータで指定した経過時間</para>
		/// <para>2:終了時</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.Battle.CpuBattleStoryMessage[] Messages { get; set; }
		/// <summary>
		/// <para>演出種別(0:無し、1：デフォルト味方、2：ボス)</para>
		/// </summary>
		public byte DramaType { get; set; }
		/// <summary>
		/// <para>BGM声優音声ID</para>
		/// </summary>
		public uint? BgmSoundID { get; set; }
	}
}
