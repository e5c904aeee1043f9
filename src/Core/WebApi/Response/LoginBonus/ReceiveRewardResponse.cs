/*
 * Login bonus reward result carrying the VIP level as a ushort, a flag for a VIP reward and the
 * reward possession objects.
 */
namespace Elsavio.Core.WebApi.Response.LoginBonus {
    using Elsavio.Core.WebApi.Response.Possession;
    public class ReceiveRewardResponse {
        public ReceiveRewardResponse() {
        }
        public ushort VipLevel { get; set; }
        public bool HasVipReward { get; set; }
        public PossessionObject[] RewardPossessionObjects { get; set; }
    }
}
