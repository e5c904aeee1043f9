/*
 * Request payload holding the uint Exp value for a player status change.
 */
namespace Elsavio.ElsavioDebug.Datas.Request
{
    class PlayerStatusChangeExp
    {
        // Exp
        public uint Exp
        {
            get;
            set;
        }
    }
}
