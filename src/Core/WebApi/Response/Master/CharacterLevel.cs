/*
 * Maps a character level (ushort) to a uint experience value.
 */
namespace Elsavio.Core.WebApi.Response.Master {
    public class CharacterLevel {
        public CharacterLevel() {
        }
        public ushort Level { get; set; }
        public uint Exp { get; set; }
    }
}
