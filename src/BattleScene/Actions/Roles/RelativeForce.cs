namespace Elsavio.BattleScene.Actions.Roles {
    /// <summary>
    /// パーティー全体から見て敵か自分かを表す。
    /// </summary>
    public enum RelativeForce {

        /// <summary>
        /// 自分側
        /// </summary>
        Own = 1,

        /// <summary>
        /// 敵側
        /// </summary>
        Enemy = 2       
    }
}
