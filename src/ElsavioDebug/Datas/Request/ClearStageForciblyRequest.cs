/*
 * Request payload holding the uint StageID of a stage to clear forcibly.
 */
namespace ElsavioDebug.Datas.Request
{
    class ClearStageForciblyRequest
    {
        // ステージID
        public uint StageID
        {
            get;
            set;
        }
    }
}
