/*
 * Two attack damage kinds, numbered from 1, so zero matches neither.
 */
namespace Elsavio.BattleScene.Actions {
    /// <summary>
    /// 攻撃ダメージのタイプ。物攻であるとか魔攻であるとか
    /// </summary>
    public enum DamageType {
        Physical = 1,
        Magical = 2
    }
}
