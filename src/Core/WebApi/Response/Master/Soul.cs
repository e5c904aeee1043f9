/*
 * An Item tied to a character by a uint CharacterID.
 */
namespace Elsavio.Core.WebApi.Response.Master {
    public class Soul : Item {
        public Soul()  {
        }
        public uint CharacterID { get; set; }
    }
}
