/*
 * Request payload holding the ushort Level for a player status change.
 */
namespace Elsavio.ElsavioDebug.Datas.Request
{
    class PlayerStatusChangeLevel
    {
        // Level
        public ushort Level
        {
            get;
            set;
        }
    }
}
