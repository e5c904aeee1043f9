/*
 * Level master payload: MasterVersion plus three level tables for player, VIP and character
 * levels, each row pairing a ushort level with a uint Exp.
 */
namespace Elsavio.Core.WebApi.Response.Master {
    public class LevelMasterResponse : IMasterResponse {
        public LevelMasterResponse() {
        }
        public string MasterVersion { get; set; }
        public PlayerLevel[] PlayerLevels { get; set; }
        public PlayerVipLevel[] PlayerVipLevels { get; set; }
        public CharacterLevel[] CharacterLevels { get; set; }
    }
}
