/*
 * Shares the AbstractPersonalCharacter base with PlayerCharacter and adds a uint ID.
 */
namespace Elsavio.Core.WebApi.Response.Master {
    public class ShadowCharacter : AbstractPersonalCharacter {
        public ShadowCharacter() {
        }
        public uint ID { get; set; }
    }
}
