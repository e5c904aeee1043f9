namespace Elsavio.Core.WebApi.Response.Master {
    public class CharacterActionSequence {
        public CharacterActionSequence() {
        }
        /// <summary>
        /// Each step is an sbyte, so it holds -128 to 127 and can be negative. ActionSequence10
        /// follows ActionSequence1 only because of name order.
        /// </summary>
        public sbyte ActionSequence1 { get; set; }
        public sbyte ActionSequence10 { get; set; }
        public sbyte ActionSequence2 { get; set; }
        public sbyte ActionSequence3 { get; set; }
        public sbyte ActionSequence4 { get; set; }
        public sbyte ActionSequence5 { get; set; }
        public sbyte ActionSequence6 { get; set; }
        public sbyte ActionSequence7 { get; set; }
        public sbyte ActionSequence8 { get; set; }
        public sbyte ActionSequence9 { get; set; }
        public uint CharacterID { get; set; }
        public byte SecondLoopStartPosition { get; set; }
        public byte TargetActionNum { get; set; }
    }
}
