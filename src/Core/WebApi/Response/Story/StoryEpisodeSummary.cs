namespace Elsavio.Core.WebApi.Response.Story
{
    /// <summary>
    /// Episodes form a graph, not a list. Each may have several previous and next IDs, with IsStart
    /// and IsGoal marking the ends. Normal and back sides keep separate open, clear, rank and
    /// opening-story flags. A rank of 4 on one side means that side does not exist.
    /// </summary>
    public class StoryEpisodeSummary
    {
        public uint ID { get; set; }
        public string TextKey { get; set; }
        public uint ChapterID { get; set; }
        /// <summary>
        /// No is a ushort, capped at 65535.
        /// </summary>
        public ushort No { get; set; }
        /// <summary>
        /// 最初のエピソードかどうか
        /// </summary>
        public bool IsStart { get; set; }
        /// <summary>
        /// 最後のエピソードかどうか
        /// </summary>
        public bool IsGoal { get; set; }
        /// <summary>
        /// 前方のエピソードID
        /// </summary>
        public uint[] PreviousEpisodeIDs { get; set; }
        /// <summary>
        /// 後方のエピソードID
        /// </summary>
        public uint[] NextEpisodeIDs { get; set; }
        /// <summary>
        /// 通常ステージが開放されているか
        /// </summary>
        public bool NormalStoryIsOpen { get; set; }
        /// <summary>
        /// ビターステージが開放されているか
        /// </summary>
        public bool BackStoryIsOpen { get; set; }
        /// <summary>
        /// 通常ステージがクリアされているか
        /// </summary>
        public bool NormalStoryIsClear { get; set; }
        /// <summary>
        /// ビターステージがクリアされているか
        /// </summary>
        public bool BackStoryIsClear { get; set; }
        /// <summary>
        /// 通常ステージのクリアランク（1-3が有効. 0の場合は未クリア. 4の場合は存在しない＝ビターのみ）
        /// </summary>
        public ushort NormalRank { get; set; }
        /// <summary>
        /// ビターステージのクリアランク（1-3が有効. 0の場合は未クリア. 4の場合は存在しない＝通常のみ）
        /// </summary>
        public ushort BackRank { get; set; }
        /// <summary>
        /// 会話ID, 0で会話なし
        /// </summary>
        public uint GameStoryID { get; set; }
        /// <summary>
        /// 通常ステージの開幕会話を見たかどうか
        /// </summary>
        public bool NormalHasConfirmedOpeningStory { get; set; }
        /// <summary>
        /// ビターステージの開幕会話を見たかどうか
        /// </summary>
        public bool BackHasConfirmedOpeningStory { get; set; }
        /// <summary>
        /// 開放に必要なキャラクターID
        /// </summary>
        public uint[] NecessaryCharacterIDs { get; set; }
        /// <summary>
        /// エピソードが強制的に閉じられているか(運営キャラクター専用イベント向け)
        /// </summary>
        public bool IsForciblyClosed { get; set; }
    }
}
