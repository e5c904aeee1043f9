/*
 * Request payload holding a ushort Level for a VIP level change.
 */
namespace Elsavio.ElsavioDebug.Datas.Request
{
    class PlayerStatusChangeVipLevel
    {
        // VipLevel
        public ushort Level
        {
            get;
            set;
        }
    }
}
