/*
 * Why a raid battle can't start: boss defeated (1) or escaped (2).
 */
namespace Elsavio.Core.Game.Battle
{
    public enum BattleInitialError
    {
        RaidBossDefeated = 1,
        RaidBossEscaped = 2,
    }
}
