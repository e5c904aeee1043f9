/*
 * Bonuses of one VIP level: float bonuses for arena points, expedition gold and points, gems and
 * guild points; bool switches such as QuickBattle, ConsecutiveQuickBattles, GemToGearEnchant and
 * VipGacha; byte caps for recoveries, greetings, rental characters and expedition resets; daily
 * raid tickets; and standing raid shops.
 */
namespace Elsavio.Core.WebApi.Response {
    public class PlayerVipLevelBonus {
        public PlayerVipLevelBonus() {
        }
        public float ArenaPointBonus { get; set; }
        public bool ConsecutiveQuickBattles { get; set; }
        public ushort DailyReceivableRaidTicketNum { get; set; }
        public float ExpeditionGoldBonus { get; set; }
        public float ExpeditionPointBonus { get; set; }
        public float GemBonus { get; set; }
        public bool GemToGearEnchant { get; set; }
        public float GuildPointBonus { get; set; }
        public ushort Level { get; set; }
        public byte MaxActionLevelPointRecoveryNum { get; set; }
        public byte MaxBackStoryRecoveryNum { get; set; }
        /// <summary>
        /// MaxGreetingNum is a byte, the same type as GetOwnResponse.MaxGreetingNum.
        /// </summary>
        public byte MaxGreetingNum { get; set; }
        public byte MaxRentalCharacterNum { get; set; }
        public byte MaxResetExpeditionNum { get; set; }
        public byte MaxStaminaRecoveryNum { get; set; }
        public bool QuickBattle { get; set; }
        public StandingRaidShop[] StandingRaidShops { get; set; }
        public bool VipGacha { get; set; }
        public byte VipGachaBonusNum { get; set; }
    }
}
