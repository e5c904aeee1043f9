/*
 * Count of one gear held, keyed by its uint GearID.
 */
namespace Elsavio.Core.WebApi.Response {
    public class PlayerGear {
        public PlayerGear() {
        }
        public uint GearID { get; set; }
        public uint PossessionsCount { get; set; }
    }
}
