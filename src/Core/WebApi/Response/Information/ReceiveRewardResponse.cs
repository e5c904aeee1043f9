/*
 * Reward result for one information entry: its uint ID plus an array of reward possession objects.
 */
namespace Elsavio.Core.WebApi.Response.Information {
    using Elsavio.Core.WebApi.Response.Possession;
    public class ReceiveRewardResponse {
        public ReceiveRewardResponse() {
        }
        public uint InformationID { get; set; }
        public PossessionObject[] InformationRewards { get; set; }
    }
}
