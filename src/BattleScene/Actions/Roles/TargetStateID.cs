namespace Elsavio.BattleScene.Actions.Roles {
    /// <summary>
    /// The action master's TargetStateID: a state the hit puts the target in. Zero means none.
    /// </summary>
    public enum TargetStateID {
        None = 0
    }
}
