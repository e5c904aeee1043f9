/*
 * One story episode with its chapter, number, open and clear state, rank, stages, the conversation
 * to show, the characters needed to unlock it, and whether it has been forcibly closed.
 */
namespace Elsavio.Core.WebApi.Response.Story
{
    public class StoryEpisode
    {
        public uint ID { get; set; }
        public string TextKey { get; set; }
        public uint ChapterID { get; set; }
        public ushort No { get; set; }
        public bool IsOpen { get; set; }
        public bool IsClear { get; set; }
        /// <summary>
        /// クリアランク（0が未開放）
        /// </summary>
        public ushort Rank { get; set; }
        /// <summary>
        /// MaxRank is the ceiling for Rank; because a Rank of 0 means not opened, a zero Rank
        /// should not be read as a clear rank when comparing it to MaxRank.
        /// </summary>
        public ushort MaxRank { get; set; }
        public StoryStage[] Stages { get; set; }
        /// <summary>
        /// 会話ID, 0で会話なし
        /// </summary>
        public uint GameStoryID { get; set; }
        /// <summary>
        /// 開幕会話を見たかどうか
        /// </summary>
        public bool HasConfirmedOpeningStory { get; set; }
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
