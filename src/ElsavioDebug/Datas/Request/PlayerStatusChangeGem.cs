/*
 * Request payload holding the uint Gem value for a player status change.
 */
namespace Elsavio.ElsavioDebug.Datas.Request
{
    class PlayerStatusChangeGem
    {
        // Gem
        public uint Gem
        {
            get;
            set;
        }
    }
}
