/*
 * Orders candidate action targets by HP, damage, energy damage, force position or at random;
 * values run 1 to 7.
 */
namespace Elsavio.BattleScene.Actions {
    /// <summary>
    /// アクション対象の並び替えタイプ
    /// </summary>
    public enum TargetSortType {
        CurrentHPAsc = 1,
        MaxHPDesc = 2,
        OwnForcePositionFront = 3,
        Random = 4,
        HPDamageDesc = 5,
        EnergyDamageAsc = 6,
        EnemyForcePositionFront = 7
    }
}
