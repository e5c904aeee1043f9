/*
 * One story: a uint ID, a BGM sound ID, a field ID, a byte wave number and evolution level, and
 * its message array, in which each message has its own byte No.
 */
namespace Elsavio.Core.WebApi.Response.Master {
    public class GameStory {
        public GameStory() {
        }
        public uint ID { get; set; }
        public uint BgmSoundID { get; set; }
        public uint FieldID { get; set; }
        public byte WaveNo { get; set; }
        public byte CharacterEvolutionLevel { get; set; }
        public GameStoryMessage[] Messages { get; set; }
    }
}
