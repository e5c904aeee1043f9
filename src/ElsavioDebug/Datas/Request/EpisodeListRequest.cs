/*
 * Request payload carrying a byte Category for an episode list query.
 */
namespace ElsavioDebug.Datas.Request
{
    class EpisodeListRequest
    {
        // 話カテゴリ
        public byte Category
        {
            get;
            set;
        }
    }
}
