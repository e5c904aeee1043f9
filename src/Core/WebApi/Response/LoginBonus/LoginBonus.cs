/*
 * One login bonus entry: a uint ID, a text key, a category enum, a byte CurrentNum and its reward
 * array.
 */
namespace Elsavio.Core.WebApi.Response.LoginBonus {
    using Elsavio.Core.Game.LoginBonus;
    public class LoginBonus {
        public LoginBonus() {
        }
        public uint ID { get; set; }
        public string TextKey { get; set; }
        public LoginBonusCategory Category { get; set; }
        /// <summary>
        /// A byte, so the current count fits within 0 to 255.
        /// </summary>
        public byte CurrentNum { get; set; }
        public LoginBonusReward[] Rewards { get; set; }
    }
}
