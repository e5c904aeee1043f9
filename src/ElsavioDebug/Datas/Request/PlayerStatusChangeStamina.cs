/*
 * Request payload holding the ushort Stamina for a player status change.
 */
namespace Elsavio.ElsavioDebug.Datas.Request
{
    class PlayerStatusChangeStamina
    {
        // Stamina
        public ushort Stamina
        {
            get;
            set;
        }
    }
}
