/*
 * Collects the results of a quick battle: gold and player exp rewards as single possession
 * objects, drop and drug rewards, the exp result, any raid bosses and shops discovered, and story
 * error flags.
 */
using Elsavio.Core.WebApi.Response.Players;
using Elsavio.Core.WebApi.Response.Possession;
using Elsavio.Core.WebApi.Response.RaidBoss;
using Elsavio.Core.WebApi.Response.Shop;

namespace Elsavio.Core.WebApi.Response.Story
{
    public class ExecuteQuickBattleResponse
    {
        public StoryError Error { get; set; }
        public PossessionObject GoldReward { get; set; }
        public PossessionObject PlayerExpReward { get; set; }
        /// <summary>
        /// DropRewards is a jagged array, so reading every drop means iterating both the outer
        /// array and each inner array.
        /// </summary>
        public PossessionObject[][] DropRewards { get; set; }
        public PossessionObject[] DrugRewards { get; set; }
        public AddPlayerExpResult AddPlayerExpResult { get; set; }
        public RaidBossAtDiscovery[] RaidBossAtDiscoveries { get; set; }
        public ShopAtDiscovery[] ShopAtDiscoveries { get; set; }
    }
}
