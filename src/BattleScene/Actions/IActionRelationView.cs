namespace Elsavio.BattleScene.Actions {
    /// <summary>
    /// A view the action factory builds for a character's actions.
    /// </summary>
    public interface IActionRelationView {
    }
}
