/*
 * Request payload holding the uint Gold value for a player status change.
 */
namespace Elsavio.ElsavioDebug.Datas.Request
{
    class PlayerStatusChangeGold
    {
        // Gold
        public uint Gold
        {
            get;
            set;
        }
    }
}
