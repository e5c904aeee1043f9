namespace Elsavio.BattleScene.Actions.Roles {
    /// <summary>
    /// Which characters an action without range picks. Values are the action master's arg.
    /// </summary>
    public enum TargetSelectType {
        EnmeyPositionFront = 1,
        EnmeyPositionCenter = 2,
        EnmeyPositionBack = 3,
        OwnForceWithoutSelf = 4
    }
}
