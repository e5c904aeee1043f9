/*
 * Count of one drug held, keyed by its uint DrugID.
 */
namespace Elsavio.Core.WebApi.Response {
    public class PlayerDrug {
        public PlayerDrug() {
        }
        public uint DrugID { get; set; }
        public uint PossessionsCount { get; set; }
    }
}
