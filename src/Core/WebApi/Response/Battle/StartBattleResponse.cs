using System.Collections.Generic;

namespace Elsavio.Core.WebApi.Response.Battle
{
	/// <summary>
	/// API「バトル開始」戻り値
	/// </summary>
	public class StartBattleResponse
	{
		/// <summary>
		/// <para>セッションID</para>
		/// </summary>
		public string SessionID { get; set; }
		/// <summary>
		/// <para>出現敵リスト(バトル引き分けを考慮して、リストで保持する)</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.Battle.BattleWave[] Waves { get; set; }
		/// <summary>
		/// <para>フィールドID</para>
		/// </summary>
		public uint FieldID { get; set; }
		/// <summary>
		/// <para>BGM声優音声ID(ボスが存在する場合、ボスの音声が返却)</para>
		/// </summary>
		public uint BgmSoundID { get; set; }
		/// <summary>
		/// <para>キャラクター経験値</para>
		/// </summary>
		public uint CharacterExp { get; set; }
		/// <summary>
		/// <para>コイン</para>
		/// </summary>
		public uint Gold { get; set; }
		/// <summary>
		/// <para>ドロップ1確定チェック(うち１つがドロップリストから選ばれる)</para>
		/// <para>＊key=ドロップタイプ(int無くなる方向)</para>
		/// <para>value1＊ドロップチェック</para>
		/// <para>+--value1＊ドロップアイテム</para>
		/// <para>+--value2＊ドロップ重さ</para>
		/// </summary>
		public System.Collections.Generic.List<System.Collections.Generic.List<System.Collections.Generic.List<Elsavio.Core.WebApi.Response.Possession.PossessionObject>>> DropPossessionObjects { get; set; }
		/// <summary>
		/// <para>プレイヤー経験値</para>
		/// </summary>
		public ushort PlayerExp { get; set; }
		/// <summary>
		/// <para>バトル開始追加情報</para>
		/// <para>バトル開始に失敗しました、強制アップデートしてください、ランクを更新できませんでした</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.Battle.AdditionalInformation AdditionalInformation { get; set; }
		/// <summary>
		/// <para>バトル終了するまでの時間(秒単位)</para>
		/// </summary>
		public byte BattleTimeSecond { get; set; }
		/// <summary>
		/// <para>オートモード</para>
		/// <para>0:何もしない、1：戦力外通知からのバトル開始で開始直後に有効</para>
		/// </summary>
		public byte BattleAutoMode { get; set; }
		/// <summary>
		/// <para>自Party情報</para>
		/// </summary>
		public Elsavio.Core.WebApi.Response.Battle.BattleCharacter[] OwnCharacters { get; set; }
		/// <summary>
		/// <para>ループバトルフラグ</para>
		/// </summary>
		public bool LoopBattle { get; set; }
		/// <summary>
		/// <para>敵キャラHPが減らないフラグ</para>
		/// </summary>
		public bool UnlimitedHPEnemyBattle { get; set; }
		/// <summary>
		/// <para>初期化エラー</para>
		/// </summary>
		public Elsavio.Core.Game.Battle.BattleInitialError? InitialError { get; set; }
	}
}
