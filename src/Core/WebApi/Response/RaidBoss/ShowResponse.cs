/*
 * Bundles one raid boss with its log entries, a damage ranking and an error value, each a settable
 * property.
 */
namespace Elsavio.Core.WebApi.Response.RaidBoss {
    public class ShowResponse {
        public ShowResponse() {
        }
        public PlayerGuildRaidBoss[] DamageRanking { get; set; }
        public RaidBossError Error { get; set; }
        public RaidBossLog[] Logs { get; set; }
        public RaidBoss RaidBoss { get; set; }
    }
}
