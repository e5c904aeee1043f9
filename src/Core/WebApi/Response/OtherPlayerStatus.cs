/*
 * View of another player: a uint ID, a name, a ushort level, an avatar character ID and optional
 * guild data.
 */
namespace Elsavio.Core.WebApi.Response {
    using Elsavio.Core.Game.Guild;
    public class OtherPlayerStatus {
        public OtherPlayerStatus() {
        }
        public uint ID { get; set; }
        public string Name { get; set; }
        public ushort Level { get; set; }
        public uint AvatarCharacterID { get; set; }
        /// <summary>
        /// GuildID and GuildRole are both nullable, so either one can be absent on its own.
        /// </summary>
        public uint? GuildID { get; set; }
        public GuildRole? GuildRole { get; set; }
    }
}
