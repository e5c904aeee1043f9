/*
 * Sound master row: a uint ID, a path string, a sound type, a byte ChannelNum and a play type
 * enum.
 */
namespace Elsavio.Core.WebApi.Response.Master {
    using System;
    using Elsavio.Core.Game.Sound;
    public class Sound {
        public Sound() {
        }
        public uint ID { get; set; }
        public string Path { get; set; }
        public SoundType Type { get; set; }
        public byte ChannelNum { get; set; }
        public SoundPlayType PlayType { get; set; }
    }
}
