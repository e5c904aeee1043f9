/*
 * One story chapter with its required player level, open and clear states kept separately for the
 * normal story and the back story, and summaries of its episodes.
 */
namespace Elsavio.Core.WebApi.Response.Story
{
    public class StoryChapter
    {
        public uint ID { get; set; }
        public string TextKey { get; set; }
        public ushort No { get; set; }
        public ushort NecessaryPlayerLevel { get; set; }
        /// <summary>
        /// The Normal and Back flags are independent, so one story can be open or cleared while the
        /// other is not.
        /// </summary>
        public bool NormalStoryIsOpen { get; set; }
        public bool NormalStoryIsClear { get; set; }
        public bool BackStoryIsOpen { get; set; }
        public bool BackStoryIsClear { get; set; }
        public StoryEpisodeSummary[] Episodes { get; set; }
        public uint FixedBattleID { get; set; } // 固定戦闘があるならしてIDが入る、なければゼロ
        public bool NormalHasConfirmedOpeningBattle { get; set; } // 通常チャプター開幕戦を見たか
        public bool BackHasConfirmedOpeningBattle { get; set; } // ビターチャプター開幕戦を見たか
    }
}
