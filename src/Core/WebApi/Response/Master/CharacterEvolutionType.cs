/*
 * Plain data holder exposing four unsigned, publicly settable numeric properties, with no logic.
 */
namespace Elsavio.Core.WebApi.Response.Master {
    public class CharacterEvolutionType {
        public CharacterEvolutionType() {
        }
        public ushort EvolutionLevel { get; set; }
        /// <summary>
        /// Unlike the other three ushort properties (max 65,535), this uint holds up to
        /// 4,294,967,295.
        /// </summary>
        public uint NecessaryGold { get; set; }
        public ushort Soul { get; set; }
        public ushort Type { get; set; }
    }
}
