namespace Elsavio.BattleScene.Actions {
    /// <summary>
    /// アクションの演出タイプ。
    /// ViewOnly = 1,   --  1:表演出のみ
    /// ViewAndCameraShake = 2 　--  2：表演出+カメラ演出
    /// CameraShakeOnly = 3 -- 3：カメラ演出のみ
    /// </summary>
    public enum ActionEffectType {
        /// <summary>
        /// Only value 2 combines the view effect with a camera shake.
        /// </summary>
        ViewOnly = 1,
        ViewAndCameraShake = 2,
        CameraShakeOnly = 3
    }
}
