/*
 * Pairs a ushort player level with a uint Exp, the same shape as CharacterLevel.
 */
namespace Elsavio.Core.WebApi.Response.Master {
    public class PlayerLevel {
        public PlayerLevel() {
        }
        public ushort Level { get; set; }
        public uint Exp { get; set; }
    }
}
