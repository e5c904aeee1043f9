/*
 * Commands for a drop item: drop it or pick it up.
 */
namespace Elsavio.BattleScene.Drop {
    /// <summary>
    /// ドロップ品へ命令を送る
    /// </summary>
    public enum DropCommand {
        Drop = 0,
        PickUp = 1,
    }
}
