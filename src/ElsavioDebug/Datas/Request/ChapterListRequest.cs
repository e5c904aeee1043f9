/*
 * Request payload carrying a byte Category for a chapter list query.
 */
namespace ElsavioDebug.Datas.Request
{
    class ChapterListRequest
    {
        // 章カテゴリ
        public byte Category
        {
            get;
            set;
        }
    }
}
