/*
 * Commands sent to a character effect: play, stop, interrupt or shift its view.
 */
namespace Elsavio.BattleScene.CharacterEffect {
    /// <summary>
    /// CharacterEffectへ命令を送る
    /// </summary>
    public enum CharacterEffectCommand {
        Play = 0,
        Stop = 1,
        Interrupt = 2,
        ShiftView = 3,
    }
}
