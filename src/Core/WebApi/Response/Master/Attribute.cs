/*
 * Master row of one attribute: fifteen int args, its ClassID, GroupID, Lifetime and
 * MagicalAttribute, and optional effect and sound IDs for when it is applied and when damage is
 * received.
 */
namespace Elsavio.Core.WebApi.Response.Master {
    public class Attribute {
        public Attribute() {
        }
        /// <summary>
        /// Args are in alphabetical order, so Arg10 to Arg15 come before Arg2. Always use the
        /// names.
        /// </summary>
        public int Arg1 { get; set; }
        public int Arg10 { get; set; }
        public int Arg11 { get; set; }
        public int Arg12 { get; set; }
        public int Arg13 { get; set; }
        public int Arg14 { get; set; }
        public int Arg15 { get; set; }
        public int Arg2 { get; set; }
        public int Arg3 { get; set; }
        public int Arg4 { get; set; }
        public int Arg5 { get; set; }
        public int Arg6 { get; set; }
        public int Arg7 { get; set; }
        public int Arg8 { get; set; }
        public int Arg9 { get; set; }
        /// <summary>
        /// CharacterEffectID, ReceiveDamageCharacterEffectID, ReceiveDamageSoundID and SoundID are
        /// nullable uints and can be absent.
        /// </summary>
        public uint? CharacterEffectID { get; set; }
        public uint ClassID { get; set; }
        public uint GroupID { get; set; }
        public uint ID { get; set; }
        public uint Lifetime { get; set; }
        public byte MagicalAttribute { get; set; }
        public uint? ReceiveDamageCharacterEffectID { get; set; }
        public uint? ReceiveDamageSoundID { get; set; }
        public uint? SoundID { get; set; }
    }
}
