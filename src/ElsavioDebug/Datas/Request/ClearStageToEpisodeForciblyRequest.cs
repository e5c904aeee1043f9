/*
 * Request payload pairing a byte Category with a uint EpisodeID for forcibly clearing stages.
 */
namespace ElsavioDebug.Datas.Request
{
    class ClearStageToEpisodeForciblyRequest
    {
        // 話カテゴリ
        public byte Category
        {
            get;
            set;
        }

        // 章ID
        public uint EpisodeID
        {
            get;
            set;
        }
    }
}
