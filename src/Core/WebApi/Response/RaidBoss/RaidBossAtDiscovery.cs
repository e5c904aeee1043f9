/*
 * The raid boss data of RaidBoss without five members: the battle player count, the BP flag, the
 * discovery-player flag, the player's own damage and the remaining-damage bonus value. Like
 * RaidBoss, it is a settable property bag with a parameterless constructor.
 */
namespace Elsavio.Core.WebApi.Response.RaidBoss {
    public class RaidBossAtDiscovery {
        public RaidBossAtDiscovery() {
        }
        public uint CharacterID { get; set; }
        public uint ComboNum { get; set; }
        public uint CreatedAt { get; set; }
        public uint CurrentHP { get; set; }
        public Elsavio.Core.WebApi.Response.Possession.PossessionObject[] DiscoveryRewards { get; set; }
        public Elsavio.Core.WebApi.Response.Possession.PossessionObject[] EntryRewards { get; set; }
        public uint EscapedAt { get; set; }
        public uint ID { get; set; }
        public bool IsDefeated { get; set; }
        public byte Level { get; set; }
        public uint Lifetime { get; set; }
        public uint MaxHP { get; set; }
        public uint RaidBossID { get; set; }
        public string TextKey { get; set; }
        public Elsavio.Core.Game.RaidBoss.RaidBossGroupType Type { get; set; }
    }
}
