/*
 * A story stage as the web API returns it. It holds its CPU battle and opposing characters, the
 * character ids fixed to or barred from the party, the stamina cost, the open state and an
 * optional cap on characters taken.
 */
namespace Elsavio.Core.WebApi.Response.Story {
    public class StoryStage {
        public StoryStage() {
        }
        public Elsavio.Core.WebApi.Response.Battle.CpuBattle Battle { get; set; }
        public uint BattleNum { get; set; }
        public Elsavio.Core.WebApi.Response.Battle.BattleCharacter[] CpuCharacters { get; set; }
        public uint EpisodeID { get; set; }
        public uint[] FixedCharacterIDs { get; set; }
        public uint[] ForbiddenCharacterIDs { get; set; }
        public uint ID { get; set; }
        public bool IsOpen { get; set; }
        /// <summary>
        /// Null when the response gives no cap; as a byte, any cap lies between 0 and 255.
        /// </summary>
        public byte? MaxTakeableCharacterNum { get; set; }
        public ushort No { get; set; }
        public byte Rank { get; set; }
        public uint ResetNum { get; set; }
        public ushort Stamina { get; set; }
        public Elsavio.Core.Game.Story.StoryCategory StoryCategory { get; set; }
        public string TagFlags { get; set; }
        public string TextKey { get; set; }
        public Elsavio.Core.Game.Story.StageType Type { get; set; }
    }
}
