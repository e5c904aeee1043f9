/*
 * One login-bonus reward at a byte Threshold: its possession objects, whether it can be received
 * or was already received, and whether a VIP reward exists.
 */
namespace Elsavio.Core.WebApi.Response.LoginBonus {
    public class LoginBonusReward {
        public LoginBonusReward() {
        }
        public bool CanReceiveReward { get; set; }
        public bool HasAlreadyReceivedReward { get; set; }
        public bool HasVipReward { get; set; }
        public Elsavio.Core.WebApi.Response.Possession.PossessionObject[] PossessionObjects { get; set; }
        public byte Threshold { get; set; }
    }
}
