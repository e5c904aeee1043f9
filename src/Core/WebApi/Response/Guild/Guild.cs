/*
 * Guild summary: ID, name, introduction, category, country, rank, cooperation points and member
 * count. MaxMemberNum (uint) and NecessaryPlayerLevel (ushort) are nullable, so a guild can have
 * neither a member cap nor a level requirement.
 */
namespace Elsavio.Core.WebApi.Response.Guild {
    public class Guild {
        public Guild() {
        }
        public Elsavio.Core.Game.Guild.GuildCategory Category { get; set; }
        public ushort CooperationPoint { get; set; }
        public Elsavio.Core.Game.Player.Country Country { get; set; }
        public Elsavio.Core.Game.Guild.GuildRank GuildRank { get; set; }
        public uint ID { get; set; }
        public string Introduction { get; set; }
        public uint? MaxMemberNum { get; set; }
        public uint MemberNum { get; set; }
        public string Name { get; set; }
        public ushort? NecessaryPlayerLevel { get; set; }
    }
}
