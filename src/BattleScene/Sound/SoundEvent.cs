namespace Elsavio.BattleScene.Sound {
    /// <summary>
    /// A command for the battle's sound player: play, stop or cancel the sound SoundID.
    /// </summary>
    public class SoundEvent {
        public uint SoundID { get; set; }
        public SoundCommand Command { get; set; }
    }
}
