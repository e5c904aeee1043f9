namespace Elsavio.BattleScene.MonoBehaviours {
    /// <summary>
    /// {座標の位置}
    /// 使う場合はひつようなTypeをつくる
    /// </summary>
    public enum PositionType {
        /// <summary>
        /// Values are not grouped by location: ScreenLeftCenter is 6 and ScreenRightCenter is 4.
        /// </summary>
        Target = 1,                 // キャラクター位置での再生
        ScreenCenter = 2,           // 画面の中心位置で再生
        ScreenUpperPosition = 3,    // 画面の上部位置
        ScreenRightCenter = 4,      // 画面の右中心位置
        TargetUpperPosition = 5,    // キャラクターの上部位置
        ScreenLeftCenter = 6,       // 画面の左中心位置
    }
}
