/*
 * VIP level row with the same ushort Level and uint Exp shape.
 */
namespace Elsavio.Core.WebApi.Response.Master {
    public class PlayerVipLevel {
        public PlayerVipLevel() {
        }
        public ushort Level { get; set; }
        public uint Exp { get; set; }
    }
}
